// Stand-in for Android's android.view.ViewGroup on a device: a view holding child views. Every addView
// form goes through addView(View, int, LayoutParams), as on Android; a touch goes to the child under
// its point unless the group intercepts it. Leaves out measuring, touch targets and animations.
package android.view;

import android.content.Context;
import android.graphics.Canvas;
import java.util.ArrayList;
import java.util.List;

public abstract class ViewGroup extends View implements ViewParent {
    private final List<View> children = new ArrayList<>();

    public ViewGroup(Context context) {
        super(context);
    }

    public void addView(View child) {
        LayoutParams params = child.getLayoutParams();
        addView(child, -1, params != null ? params : new LayoutParams(LayoutParams.MATCH_PARENT, LayoutParams.MATCH_PARENT));
    }

    public void addView(View child, int index, LayoutParams params) {
        child.parent = this;
        child.setLayoutParams(params);
        children.add(index < 0 ? children.size() : index, child);
    }

    public void removeView(View view) {
        if (children.remove(view)) {
            view.parent = null;
        }
    }

    public int indexOfChild(View child) {
        return children.indexOf(child);
    }

    public int getChildCount() {
        return children.size();
    }

    public View getChildAt(int index) {
        return children.get(index);
    }

    public boolean onInterceptTouchEvent(MotionEvent event) {
        return false;
    }

    @Override
    public boolean dispatchTouchEvent(MotionEvent event) {
        if (!onInterceptTouchEvent(event)) {
            for (int i = children.size() - 1; i >= 0; i--) {
                View child = children.get(i);
                float x = event.getX() - child.getLeft();
                float y = event.getY() - child.getTop();
                if (x >= 0 && y >= 0 && x < child.getWidth() && y < child.getHeight()
                        && child.dispatchTouchEvent(MotionEvent.obtain(0, 0, event.getAction(), x, y, 0))) {
                    return true;
                }
            }
        }
        return onTouchEvent(event);
    }

    @Override
    protected void dispatchDraw(Canvas canvas) {
        for (View child : children) {
            child.draw(canvas);
        }
    }

    public static class LayoutParams {
        public static final int MATCH_PARENT = -1;

        public int width;
        public int height;

        public LayoutParams(int width, int height) {
            this.width = width;
            this.height = height;
        }
    }
}
