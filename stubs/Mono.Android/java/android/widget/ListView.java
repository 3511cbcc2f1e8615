// Stand-in for Android's android.widget.ListView: items are added as child views; in single choice
// mode an item click checks that position. Leaves out scrolling, recycling and multiple choice.
package android.widget;

import android.content.Context;
import android.view.View;

public class ListView extends AdapterView {
    public static final int CHOICE_MODE_NONE = 0;
    public static final int CHOICE_MODE_SINGLE = 1;

    private int choiceMode = CHOICE_MODE_NONE;
    private int checkedItemPosition = INVALID_POSITION;

    public ListView(Context context) {
        super(context);
    }

    public void setChoiceMode(int choiceMode) {
        this.choiceMode = choiceMode;
    }

    public int getCheckedItemPosition() {
        return checkedItemPosition;
    }

    @Override
    public boolean performItemClick(View view, int position, long id) {
        if (choiceMode == CHOICE_MODE_SINGLE) {
            checkedItemPosition = position;
        }
        return super.performItemClick(view, position, id);
    }
}
