// Stand-in for Android's android.graphics.Color: colours as ints, 0xAARRGGBB. Leaves out named
// colours and colour spaces.
package android.graphics;

public class Color {
    public static final int BLACK = 0xFF000000;

    /** Parses #RRGGBB (opaque) or #AARRGGBB. */
    public static int parseColor(String colorString) {
        if (colorString.startsWith("#") && (colorString.length() == 7 || colorString.length() == 9)) {
            long color = Long.parseLong(colorString.substring(1), 16);
            return (int) (colorString.length() == 7 ? color | 0xFF000000L : color);
        }
        throw new IllegalArgumentException("Unknown color: " + colorString);
    }

    /** The colour as #AARRGGBB; the recording canvas writes colours so. */
    static String format(int color) {
        return String.format("#%08X", color);
    }
}
