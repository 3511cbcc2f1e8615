// Stand-in for Android's android.view.ViewGroup on a device: a view holding child views. Every addView
// form goes through addView(View, int, LayoutParams), as on Android. Leaves out measuring and
// animations.
package android.view;

import android.content.Context;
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

    public static class LayoutParams {
        public static final int MATCH_PARENT = -1;
        public static final int WRAP_CONTENT = -2;

        public int width;
        public int height;

        public LayoutParams(int width, int height) {
            this.width = width;
            this.height = height;
        }
    }
}
