// Stand-in for Android's android.widget.AdapterView: a view group whose child views are its items, in
// order (there is no adapter here, so an item's id is its position). Leaves out adapters, selection and
// the item click listener.
package android.widget;

import android.content.Context;
import android.view.View;
import android.view.ViewGroup;
import android.view.ViewParent;

public abstract class AdapterView extends ViewGroup {
    public static final int INVALID_POSITION = -1;

    public AdapterView(Context context) {
        super(context);
    }

    /** The position of the item that holds the view, or INVALID_POSITION. */
    public int getPositionForView(View view) {
        ViewParent parent = view.getParent();
        while (parent != this) {
            if (!(parent instanceof View)) {
                return INVALID_POSITION;
            }
            view = (View) parent;
            parent = view.getParent();
        }
        return indexOfChild(view);
    }

    public long getItemIdAtPosition(int position) {
        return position;
    }

    /** Clicks the item; true when a listener handled it, which never happens in this stand-in. */
    public boolean performItemClick(View view, int position, long id) {
        return false;
    }
}
