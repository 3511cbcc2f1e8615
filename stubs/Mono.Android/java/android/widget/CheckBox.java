// Stand-in for Android's android.widget.CheckBox: a view whose click toggles its checked state. Leaves
// out its text, drawable and listeners.
package android.widget;

import android.content.Context;
import android.view.View;

public class CheckBox extends View {
    private boolean checked;

    public CheckBox(Context context) {
        super(context);
    }

    public boolean isChecked() {
        return checked;
    }

    @Override
    public boolean performClick() {
        checked = !checked;
        return super.performClick();
    }
}
