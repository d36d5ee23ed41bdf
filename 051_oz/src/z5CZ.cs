// The viewer's files name the XML event handler OZSAXHandler, its attribute list OZSAXAttributes
// and the parser OZSAXParser.
global using OZSAXHandler = z5CZ;
global using OZSAXParser = OZXmlParser;

/// <summary>
/// Receives the parser's events in document order: an element's start with its attributes, its
/// text, and its end.
/// </summary>
internal interface z5CZ
{
    void startElement(string namespaceURI, string localName, string qName, OZSAXAttributes attrs);

    void endElement(string namespaceURI, string localName, string qName);

    void characters(char[] ch, int start, int length);
}
