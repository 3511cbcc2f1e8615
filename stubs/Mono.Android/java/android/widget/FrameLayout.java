// Stand-in for Android's android.widget.FrameLayout: a view group whose children are stacked; a child
// that matches the parent in both directions fills it. Leaves out gravity, margins and measuring.
package android.widget;

import android.content.Context;
import android.util.AttributeSet;
import android.view.View;
import android.view.ViewGroup;

public class FrameLayout extends ViewGroup {
    public FrameLayout(Context context) {
        super(context);
    }

    public FrameLayout(Context context, AttributeSet attrs) {
        super(context);
    }

    public FrameLayout(Context context, AttributeSet attrs, int defStyle) {
        super(context);
    }

    @Override
    protected void onLayout(boolean changed, int left, int top, int right, int bottom) {
        for (int i = 0; i < getChildCount(); i++) {
            View child = getChildAt(i);
            LayoutParams params = child.getLayoutParams();
            if (params.width == LayoutParams.MATCH_PARENT && params.height == LayoutParams.MATCH_PARENT) {
                child.layout(0, 0, right - left, bottom - top);
            }
        }
    }
}
