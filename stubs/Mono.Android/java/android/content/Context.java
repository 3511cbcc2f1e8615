// Stand-in for Android's android.content.Context: the base of the context a host hands to views.
// Leaves out everything but its resources.
package android.content;

import android.content.res.Resources;

public abstract class Context {
    public abstract Resources getResources();
}
