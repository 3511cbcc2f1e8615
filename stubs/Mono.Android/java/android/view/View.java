// Stand-in for Android's android.view.View on a device: context, parent, layout params, bounds,
// pressed state, clicks, touch and drawing into a recording canvas. Leaves out measuring, padding,
// the click listener, focus, accessibility and everything else.
package android.view;

import android.content.Context;
import android.graphics.Canvas;

public class View {
    private final Context context;
    ViewParent parent;
    private ViewGroup.LayoutParams layoutParams;
    private int left;
    private int top;
    private int right;
    private int bottom;
    private boolean pressed;

    public View(Context context) {
        this.context = context;
    }

    public final Context getContext() {
        return context;
    }

    public final ViewParent getParent() {
        return parent;
    }

    public ViewGroup.LayoutParams getLayoutParams() {
        return layoutParams;
    }

    public void setLayoutParams(ViewGroup.LayoutParams params) {
        layoutParams = params;
    }

    /** Places the view in its parent's coordinates, then lays out what it holds. */
    public void layout(int l, int t, int r, int b) {
        left = l;
        top = t;
        right = r;
        bottom = b;
        onLayout(true, l, t, r, b);
    }

    protected void onLayout(boolean changed, int left, int top, int right, int bottom) {
    }

    public final int getLeft() {
        return left;
    }

    public final int getTop() {
        return top;
    }

    public final int getWidth() {
        return right - left;
    }

    public final int getHeight() {
        return bottom - top;
    }

    public void setPressed(boolean pressed) {
        this.pressed = pressed;
    }

    public boolean isPressed() {
        return pressed;
    }

    /** Clicks the view; true when a listener handled it, which never happens in this stand-in. */
    public boolean performClick() {
        return false;
    }

    public boolean onTouchEvent(MotionEvent event) {
        return false;
    }

    public boolean dispatchTouchEvent(MotionEvent event) {
        return onTouchEvent(event);
    }

    /** Records this view as one line, its class and bounds, then its own drawing and its children. */
    public void draw(Canvas canvas) {
        canvas.record(getClass().getSimpleName() + " " + left + "," + top + "," + right + "," + bottom);
        onDraw(canvas);
        dispatchDraw(canvas);
    }

    protected void onDraw(Canvas canvas) {
    }

    protected void dispatchDraw(Canvas canvas) {
    }

    /** Asks for a redraw; nothing is queued here, the host draws a frame when it wants one. */
    public void invalidate() {
    }
}
