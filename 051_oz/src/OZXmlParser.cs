/*
 * Reads UTF-8 XML with an XmlReader and replays it as start-element, character and end-element
 * callbacks on the z5CZ handler, collecting each element's attributes into an OZSAXAttributes. The
 * byte-based overloads wrap their input in a StreamReader and hand it, with the errorThrow flag,
 * to parse(StreamReader, bool), which closes both the reader and the stream when it finishes. On
 * failure, the exception is rethrown when errorThrow is true; otherwise its message goes to
 * zyuZ.SEND_ERROR and parsing stops.
 */
using System;
using System.IO;
using System.Xml;

internal class OZXmlParser {
    private z5CZ m_handler;

    public OZXmlParser(z5CZ handler) {
        m_handler = handler;
    }

    public void parse(java.io.ByteArrayInputStream bis) {
        parse(bis, false);
    }

    /// <summary>
    /// Copies the whole stream into memory in 1024-byte chunks until read returns zero or less. It
    /// then rewinds the copy to position 0 so that decoding starts at the first byte.
    /// </summary>
    public void parse(java.io.ByteArrayInputStream bis,bool errorThrow) {
        MemoryStream memoryStream = new MemoryStream();
        int read_length = 0;
        byte[] buff = new byte[1024];
        while ((read_length = bis.read(buff)) > 0) {
            memoryStream.Write(buff, 0, read_length);
        }
        memoryStream.Position = 0;
        StreamReader reader = new StreamReader(memoryStream, System.Text.Encoding.UTF8, false);
        parse(reader, errorThrow);
    }

    public void parse(byte[] buff) {
        parse(buff, false);
    }

    public void parse(byte[] buff,bool errorThrow) {
        StreamReader reader = new StreamReader(new MemoryStream(buff), System.Text.Encoding.UTF8, false);
        parse(reader, errorThrow);
    }

    public void parse(StreamReader stream,bool errorThrow) {
        XmlReader parser = null;
        try {
            parser = XmlReader.Create(stream);
            while (parser.Read()) {

                // Only element, text, CDATA and end-element nodes raise events. Comments,
                // declarations and whitespace-only nodes fall through the switch silently.
                switch (parser.NodeType) {
                    case XmlNodeType.Element:
                        processStartElement(parser);
                        // Reading the attributes leaves the reader on an attribute node, so it
                        // must move back to the element before IsEmptyElement is checked. An empty
                        // element such as <a/> has no end node of its own, so its end event is
                        // raised here.
                        parser.MoveToElement();
                        if (parser.IsEmptyElement) {
                            processEndElement(parser);
                        }
                        break;
                    case XmlNodeType.Text:
                    case XmlNodeType.CDATA:
                        parser.MoveToContent();
                        // ReadContentAsString consumes the text and leaves the reader on the next
                        // node, which the loop's Read would otherwise skip. The calls below raise
                        // the event for that node here: a start event if it is an element start,
                        // with its end when the element is empty, or an end event if it is an
                        // element end.
                        string text = parser.ReadContentAsString();
                        char[] chars = new char[text.Length];
                        JavaStringMethods.getChars(text, 0, text.Length, chars, 0);
                        // The whole text run reaches the handler in a single characters call.
                        this.m_handler.characters(chars, 0, text.Length);
                        processStartElement(parser); 
                        parser.MoveToElement();
                        if (parser.NodeType == XmlNodeType.EndElement || parser.IsEmptyElement) {
                            processEndElement(parser);
                        }
                        break;
                    case XmlNodeType.EndElement:
                        processEndElement(parser);
                        break;
                }
            }

        } catch (Exception ee) {
            if (errorThrow) {
                throw ee;
            }
            zyuZ.SEND_ERROR(JavaStringMethods.getMessage(ee));
        } finally {
            if (parser != null) {
                parser.Close();
            }
            if (stream != null) {
                try {
                    stream.Close();
                } catch (Exception) {
                }
            }
            parser = null;
        }
    }


    private void processEndElement(XmlReader parser) {
        string uri = parser.NamespaceURI;
        string name = parser.Name;

        // Name is the prefixed name, and it is passed as both the local name and the qualified
        // name.
        this.m_handler.endElement(uri, name, name);
    }

    private void processStartElement(XmlReader parser) {
        string uri = parser.NamespaceURI;
        string name = parser.Name;
        // IsStartElement first moves to the next content node, so after a text run a start event
        // fires only when that node is an element start.
        if (parser.IsStartElement()) {
            OZSAXAttributes attributeList = new OZSAXAttributes();
            uri = parser.NamespaceURI;
            name = parser.Name;
            if (parser.HasAttributes) {
                for (int i = 0, length = parser.AttributeCount; i < length; i++) {
                    parser.MoveToAttribute(i);
                    attributeList.Add(parser.Name, parser.Value);
                }
            }
            this.m_handler.startElement(uri, name, name, attributeList);
        }
    }
}
