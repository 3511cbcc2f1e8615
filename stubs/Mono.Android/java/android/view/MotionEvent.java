// Stand-in for Android's android.view.MotionEvent: one touch event.
package android.view;

public final class MotionEvent {
}
