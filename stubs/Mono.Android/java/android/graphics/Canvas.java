// Stand-in for Android's android.graphics.Canvas, in place of a renderer: it records each operation as
// a line, in order, colours as #AARRGGBB, and toString lists them. Leaves out pixels, transforms and
// every operation the library does not use.
package android.graphics;

import java.util.ArrayList;
import java.util.List;
import java.util.Locale;

public class Canvas {
    private final List<String> operations = new ArrayList<>();

    public Canvas() {
    }

    /** Records one line of the frame; views record themselves with it. */
    public void record(String operation) {
        operations.add(operation);
    }

    public boolean clipPath(Path path) {
        record("clipPath " + path);
        return true;
    }

    public void drawColor(int color) {
        record("drawColor " + Color.format(color));
    }

    public void drawCircle(float cx, float cy, float radius, Paint paint) {
        record(String.format(Locale.ROOT, "drawCircle %.1f,%.1f radius %.1f %s", cx, cy, radius, Color.format(paint.getColor())));
    }

    @Override
    public String toString() {
        return String.join("\n", operations);
    }
}
