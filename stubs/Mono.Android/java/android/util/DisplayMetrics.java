// Stand-in for Android's android.util.DisplayMetrics: only the density (pixels per dp).
package android.util;

public class DisplayMetrics {
    public float density;
}
