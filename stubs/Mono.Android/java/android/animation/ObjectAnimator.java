// Stand-in for Android's android.animation.ObjectAnimator: moves a property of its target linearly
// from its first value to its last, through the target's public setter named after the property, as
// SystemClock.sleep moves the clock on; at the end, or when cancelled while running, it calls
// onAnimationEnd. Leaves out interpolators, repeats, delays and the frame scheduler.
package android.animation;

import android.os.SystemClock;
import java.lang.reflect.InvocationTargetException;
import java.lang.reflect.Method;
import java.util.ArrayList;
import java.util.List;

public final class ObjectAnimator extends Animator {
    private static final List<ObjectAnimator> running = new ArrayList<>();

    private final Object target;
    private final Method setter;
    private final float from;
    private final float to;
    private final boolean integer;
    private long duration = 300;
    private long startTime;

    private ObjectAnimator(Object target, String propertyName, float from, float to, boolean integer) {
        String name = "set" + Character.toUpperCase(propertyName.charAt(0)) + propertyName.substring(1);
        Method found = null;
        for (Method method : target.getClass().getMethods()) {
            if (method.getName().equals(name) && method.getParameterCount() == 1) {
                found = method;
            }
        }
        if (found == null) {
            throw new IllegalArgumentException("No public " + name + " on " + target.getClass().getName());
        }
        this.target = target;
        this.setter = found;
        this.from = from;
        this.to = to;
        this.integer = integer;
    }

    public static ObjectAnimator ofFloat(Object target, String propertyName, float... values) {
        return new ObjectAnimator(target, propertyName, values[0], values[values.length - 1], false);
    }

    public static ObjectAnimator ofInt(Object target, String propertyName, int... values) {
        return new ObjectAnimator(target, propertyName, values[0], values[values.length - 1], true);
    }

    public ObjectAnimator setDuration(long duration) {
        this.duration = duration;
        return this;
    }

    @Override
    public void start() {
        startTime = SystemClock.uptimeMillis();
        running.add(this);
        animate(0);
    }

    /** Stops a running animator where it is and, as on Android, calls onAnimationEnd. */
    @Override
    public void cancel() {
        if (running.remove(this)) {
            notifyEnd();
        }
    }

    /** Steps every running animator to the clock's time; those that reach their end end. */
    public static void animateRunning() {
        for (ObjectAnimator animator : new ArrayList<>(running)) {
            long elapsed = SystemClock.uptimeMillis() - animator.startTime;
            float fraction = elapsed >= animator.duration ? 1 : elapsed / (float) animator.duration;
            animator.animate(fraction);
            if (fraction == 1) {
                running.remove(animator);
                animator.notifyEnd();
            }
        }
    }

    private void notifyEnd() {
        for (AnimatorListener listener : new ArrayList<>(getListeners())) {
            listener.onAnimationEnd(this);
        }
    }

    private void animate(float fraction) {
        float value = from + (to - from) * fraction;
        try {
            setter.invoke(target, integer ? (Object) (int) value : (Object) value);
        } catch (IllegalAccessException | InvocationTargetException e) {
            throw new IllegalStateException("Could not set the animated property", e);
        }
    }
}
