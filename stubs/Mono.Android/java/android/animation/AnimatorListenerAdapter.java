// Stand-in for Android's android.animation.AnimatorListenerAdapter: a listener that does nothing
// until a method is overridden.
package android.animation;

public abstract class AnimatorListenerAdapter implements Animator.AnimatorListener {
    @Override
    public void onAnimationEnd(Animator animation) {
    }
}
