/// <summary>
/// A JSON number or other bare literal (type 4), kept as the text it was read or written as.
/// </summary>
internal class JSONLiteral : JSONValue
{
    private string value;

    public JSONLiteral(string v) : base(4)
    {
        value = v;
    }

    public override string getString()
    {
        return value;
    }

    public override string stringify()
    {
        return value;
    }
}
