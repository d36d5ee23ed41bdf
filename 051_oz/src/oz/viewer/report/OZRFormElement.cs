using System;

namespace oz.viewer.report {

    /// <summary>
    /// One element of a report form: its name, the code OZRTag gives the name (-1 for a name the
    /// engine does not know), its attributes in form order, its text and its child elements.
    /// </summary>
    internal class OZRFormElement {
        public readonly string m_strName;
        public readonly int m_nCode;
        public readonly OZList<string> m_attrNames = new OZList<string>();
        public readonly OZList<string> m_attrValues = new OZList<string>();
        public readonly OZList<OZRFormElement> m_children = new OZList<OZRFormElement>();
        public string m_strText = "";

        public OZRFormElement(string name) {
            m_strName = name;
            m_nCode = OZRTag.getTagCode(name);
        }

        /// <summary>
        /// The value of the attribute, "" when the element has none of that name.
        /// </summary>
        public string GetAttr(string name) {
            for (int i = 0; i < m_attrNames.size(); i++) {
                if (JavaStringMethods.equals(m_attrNames.get(i), name)) {
                    return m_attrValues.get(i);
                }
            }
            return "";
        }

        public bool HasAttr(string name) {
            return m_attrNames.Contains(name);
        }

        /// <summary>
        /// Reads the first nLength bytes of a form: the OZR file header, when the form has one, and
        /// the form's XML text behind it. Returns the outermost element; throws OZCException when
        /// the text does not parse or holds no element.
        /// </summary>
        public static OZRFormElement Parse(byte[] pFormData, int nLength) {
            if (pFormData == null || nLength <= 0) {
                throw new oz.viewer.error.OZCException("The form is empty.", false);
            }
            nLength = Math.Min(nLength, pFormData.Length);
            byte[] form = new byte[nLength];
            Array.Copy(pFormData, form, nLength);
            int start = new COZHeader("OZR").ParseHeader(form, nLength);
            int end = nLength;
            while (end > start && form[end - 1] == 0) {
                end--;
            }
            byte[] text = new byte[end - start];
            Array.Copy(form, start, text, 0, end - start);

            OZRFormElement document = new OZRFormElement("");
            try {
                new OZSAXParser(new TreeBuilder(document)).parse(text, true);
            } catch (Exception e) {
                throw new oz.viewer.error.OZCException("The form does not parse: " + JavaStringMethods.getMessage(e), false);
            }
            if (document.m_children.size() == 0) {
                throw new oz.viewer.error.OZCException("The form holds no element.", false);
            }
            return document.m_children.get(0);
        }

        /// <summary>
        /// Builds the element tree from the parser's events: each element goes under the innermost
        /// open one and takes the text that comes while it is innermost.
        /// </summary>
        private class TreeBuilder : OZSAXHandler {
            private readonly OZList<OZRFormElement> m_open = new OZList<OZRFormElement>();

            public TreeBuilder(OZRFormElement document) {
                m_open.Add(document);
            }

            public void startElement(string namespaceURI, string localName, string qName, OZSAXAttributes attrs) {
                OZRFormElement element = new OZRFormElement(qName);
                for (int i = 0; i < attrs.getLength(); i++) {
                    element.m_attrNames.Add(attrs.getQName(i));
                    element.m_attrValues.Add(attrs.getValue(i));
                }
                m_open.get(m_open.size() - 1).m_children.Add(element);
                m_open.Add(element);
            }

            public void endElement(string namespaceURI, string localName, string qName) {
                if (m_open.size() > 1) {
                    m_open.removeAt(m_open.size() - 1);
                }
            }

            public void characters(char[] ch, int start, int length) {
                m_open.get(m_open.size() - 1).m_strText += new string(ch, start, length);
            }
        }
    }

    /// <summary>
    /// Walks a form's element tree, outermost element first. An element whose name has no code is
    /// skipped with all it holds; any other element is handed to Make, which gives the object the
    /// element stands for (null when there is none for it under this owner; the owner itself for a
    /// list element whose items belong to the owner). The object then takes the element's
    /// attributes in form order, its child elements are walked with it as their owner, and
    /// Attach puts it where its owner keeps it.
    /// </summary>
    internal abstract class OZRFormWalker {

        public void Walk(OZRFormElement element, object owner) {
            if (element.m_nCode < 0) {
                return;
            }
            object made = Make(element, owner);
            if (made == null) {
                return;
            }
            if (made == owner) {
                for (int i = 0; i < element.m_children.size(); i++) {
                    Walk(element.m_children.get(i), owner);
                }
                return;
            }
            for (int i = 0; i < element.m_attrNames.size(); i++) {
                SetAttr(made, element.m_attrNames.get(i), element.m_attrValues.get(i));
            }
            for (int i = 0; i < element.m_children.size(); i++) {
                Walk(element.m_children.get(i), made);
            }
            Attach(element, made, owner);
        }

        protected abstract object Make(OZRFormElement element, object owner);

        protected abstract void SetAttr(object made, string name, string value);

        protected abstract void Attach(OZRFormElement element, object made, object owner);
    }
}
