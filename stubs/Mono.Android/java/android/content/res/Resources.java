// Stand-in for Android's android.content.res.Resources: only the display metrics of this stand-in
// device, whose screen has two pixels to the dp. Leaves out every resource lookup.
package android.content.res;

import android.util.DisplayMetrics;

public class Resources {
    private final DisplayMetrics metrics = new DisplayMetrics();

    public Resources() {
        metrics.density = 2.0f;
    }

    public DisplayMetrics getDisplayMetrics() {
        return metrics;
    }
}
