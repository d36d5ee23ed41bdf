/// <summary>
/// Text between the tags of a markup tree; its text form is the text itself.
/// </summary>
internal class HtmlTextNode : HtmlNode
{
    private string data;

    public HtmlTextNode(string data)
    {
        this.data = data ?? "";
    }

    public string GetData()
    {
        return data;
    }

    public override bool IsTextNode()
    {
        return true;
    }

    public override string ToString()
    {
        return data;
    }
}
