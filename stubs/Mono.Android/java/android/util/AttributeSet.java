// Stand-in for Android's android.util.AttributeSet: the attributes of one XML element.
package android.util;

public interface AttributeSet {
}
