// Stand-in for Android's android.os.SystemClock: a clock of its own, which moves only when sleep is
// called, so that animations can be followed step by step. Leaves out the other clocks.
package android.os;

import android.animation.ObjectAnimator;

public final class SystemClock {
    private static long now;

    private SystemClock() {
    }

    public static long uptimeMillis() {
        return now;
    }

    /** Moves the clock on by ms, a millisecond at a time, stepping every running animator. */
    public static void sleep(long ms) {
        for (long i = 0; i < ms; i++) {
            now++;
            ObjectAnimator.animateRunning();
        }
    }
}
