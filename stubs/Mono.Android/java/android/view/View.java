// Stand-in for Android's android.view.View on a device: context, parent and layout params. Leaves out
// measuring, drawing to a screen, focus, accessibility and everything else.
package android.view;

import android.content.Context;

public class View {
    private final Context context;
    ViewParent parent;
    private ViewGroup.LayoutParams layoutParams;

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

    /** Asks for a redraw; nothing is queued here, the host draws a frame when it wants one. */
    public void invalidate() {
    }
}
