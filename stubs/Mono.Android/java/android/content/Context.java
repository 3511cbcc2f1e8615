// Stand-in for Android's android.content.Context: the base of the context a host hands to views.
// Leaves out everything but what the library and the host calls use.
package android.content;

public abstract class Context {
}
