/// <summary>
/// The JSON null value (type 0); one shared instance stands for every null.
/// </summary>
internal class JSONNull : JSONValue
{
    public JSONNull() : base(0)
    {
    }

    public override string getString()
    {
        return "null";
    }

    public override string stringify()
    {
        return "null";
    }
}
