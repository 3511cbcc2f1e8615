// Stand-in for Android's android.animation.Animator: listeners told when an animation ends. Leaves out
// start, cancel, repeat and pause callbacks.
package android.animation;

import java.util.ArrayList;

public abstract class Animator {
    private final ArrayList<AnimatorListener> listeners = new ArrayList<>();

    public interface AnimatorListener {
        void onAnimationEnd(Animator animation);
    }

    public void addListener(AnimatorListener listener) {
        listeners.add(listener);
    }

    public ArrayList<AnimatorListener> getListeners() {
        return listeners;
    }

    public abstract void start();

    public abstract void cancel();
}
