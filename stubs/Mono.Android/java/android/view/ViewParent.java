// Stand-in for Android's android.view.ViewParent: only the way up the view tree.
package android.view;

public interface ViewParent {
    ViewParent getParent();
}
