// Stand-in for Android's android.graphics.Path: it records its rounded rectangles for the recording
// canvas. Leaves out every other contour and all geometry.
package android.graphics;

import java.util.ArrayList;
import java.util.List;
import java.util.Locale;

public class Path {
    public enum Direction { CW, CCW }

    private final List<String> contours = new ArrayList<>();

    public void addRoundRect(RectF rect, float rx, float ry, Direction dir) {
        contours.add(String.format(Locale.ROOT, "roundRect %.1f,%.1f,%.1f,%.1f radius %.1f,%.1f",
                rect.left, rect.top, rect.right, rect.bottom, rx, ry));
    }

    @Override
    public String toString() {
        return String.join(" ", contours);
    }
}
