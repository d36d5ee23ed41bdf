/*
 * Two static factory methods build an OZXPath from either an input stream or an XML string;
 * parsing and error reporting happen in the OZXPath constructors.
 */
using System;

namespace oz.cframework.cp.client.xml
{
    class OZXPathFactory
    {
        static public OZXPath createXPathDocument(java.io.InputStream ins)
        {
            return new OZXPath(ins);
        }
        static public OZXPath createXPathDocument(String ins)
        {
            return new OZXPath(ins);
        }
    }
}
