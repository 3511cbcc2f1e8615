// Stand-in for Android's android.util.AttributeSet: the attributes of one XML element, read by
// namespace and name. Leaves out the typed and resource-id getters.
package android.util;

public interface AttributeSet {
    /** The attribute's text, or null when the element does not have it. */
    String getAttributeValue(String namespace, String name);
}
