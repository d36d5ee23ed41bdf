/// <summary>
/// The label members the script commands (OZCOneCmd) reach: the draw object it holds for the user
/// component and HTML draw types, and the reference copy flag.
/// </summary>
internal partial class LabelComponent
{
    private bool refCopy;

    /// <summary>The user component object of draw type 5 (null until it is loaded).</summary>
    public object m_pUserComp
    {
        get { return x2RbQ; }
        set { x2RbQ = value; }
    }

    /// <summary>The HTML draw object, or null when the label does not draw HTML or has not yet.</summary>
    public oz.client.util.HTMLDraw getHTMLDraw()
    {
        return x2RbQ as oz.client.util.HTMLDraw;
    }

    /// <summary>Whether the reference data is copied.</summary>
    public bool isRefCopy()
    {
        return refCopy;
    }

    public void setRefCopy(bool b)
    {
        refCopy = b;
    }
}
