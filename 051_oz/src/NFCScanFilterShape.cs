/*
 * Holds an NFC scan filter's settings: an auto-close flag, false by default, is kept in the
 * property map xmKbQ, and OnFilter returns an empty string for any input.
 */
using common.io;
using oz.client.util;

internal class NFCScanFilterShape : OZInputFilter
{

    public NFCScanFilterShape(OZContainer p) : base(p)
    {
        setType(307);
        setAutoClose(false);
        xmKbQ = xmKbQ.PutString(xfIbQ, "");
    }

    public void setAutoClose(bool b)
    {
        xmKbQ = xmKbQ.PutBool(xfKbQ, b);
    }

    public bool isAutoClose()
    {
        return xmKbQ.GetBool(xfKbQ);
    }

    public string OnFilter(string strData, string strInputName)
    {
        string dataText = "";
        return dataText;

    }
}
