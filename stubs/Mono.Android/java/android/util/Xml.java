// Stand-in for Android's android.util.Xml: asAttributeSet takes the XML text of one element, where
// Android's takes a parser positioned on it. Leaves out the rest of the class.
package android.util;

import java.io.IOException;
import java.io.StringReader;
import javax.xml.parsers.DocumentBuilderFactory;
import javax.xml.parsers.ParserConfigurationException;
import org.w3c.dom.Element;
import org.xml.sax.InputSource;
import org.xml.sax.SAXException;

public final class Xml {
    private Xml() {
    }

    public static AttributeSet asAttributeSet(String element) {
        DocumentBuilderFactory factory = DocumentBuilderFactory.newInstance();
        factory.setNamespaceAware(true);
        try {
            Element root = factory.newDocumentBuilder().parse(new InputSource(new StringReader(element))).getDocumentElement();
            return (namespace, name) -> root.hasAttributeNS(namespace, name) ? root.getAttributeNS(namespace, name) : null;
        } catch (ParserConfigurationException | SAXException | IOException e) {
            throw new IllegalArgumentException("Not one XML element: " + element, e);
        }
    }
}
