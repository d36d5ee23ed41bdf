/// <summary>
/// A node in a parsed HTML tree that records its parent element. Subclasses override IsElement or
/// IsTextNode, and X5ncq and X6ncq use those flags to return this node as a TagElement or
/// HtmlTextNode, or null when the flag is false.
/// </summary>
internal class HtmlNode
{
    private TagElement parent;

    public HtmlNode()
    {
    }

    public TagElement GetParent()
    {
        return parent;
    }

    public void SetParent(TagElement value)
    {
        this.parent = value;
    }

    public override string ToString()
    {
        return "";
    }

    public virtual bool IsElement()
    {
        return false;
    }

    public virtual bool IsTextNode()
    {
        return false;
    }

    public TagElement X5ncq()
    {
        // The cast succeeds only if a subclass that returns true from IsElement really is a
        // TagElement.
        if (IsElement())
        {
            return (TagElement)this;
        }
        return null;
    }

    public HtmlTextNode X6ncq()
    {
        if (IsTextNode())
        {
            return (HtmlTextNode)this;
        }
        return null;
    }
}
