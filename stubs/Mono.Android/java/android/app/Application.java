// Stand-in for Android's android.app.Application: the context the host hands out. Leaves out the
// application lifecycle.
package android.app;

import android.content.Context;

public class Application extends Context {
    public Application() {
    }
}
