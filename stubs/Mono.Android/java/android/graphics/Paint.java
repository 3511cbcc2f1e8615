// Stand-in for Android's android.graphics.Paint: only its colour, alpha included. Leaves out styles,
// shaders and text.
package android.graphics;

public class Paint {
    private int color = Color.BLACK;

    public void setColor(int color) {
        this.color = color;
    }

    public int getColor() {
        return color;
    }

    /** Sets the colour's alpha, 0 to 255. */
    public void setAlpha(int alpha) {
        color = (color & 0x00FFFFFF) | (alpha << 24);
    }
}
