// Stand-in for Android's android.app.Application: the context the host hands out. Leaves out the
// application lifecycle.
package android.app;

import android.content.Context;
import android.content.res.Resources;

public class Application extends Context {
    private final Resources resources = new Resources();

    public Application() {
    }

    @Override
    public Resources getResources() {
        return resources;
    }
}
