/// <summary>
/// A JSON value. Its type tells the kind: 0 null, 1 object, 2 array, 3 string, 4 number or other
/// bare literal, 5 boolean. getString gives the value's text, stringify its JSON form.
/// </summary>
internal abstract class JSONValue
{
    private int type;

    public JSONValue(int t)
    {
        type = t;
    }

    public int getType()
    {
        return type;
    }

    public abstract string getString();

    public abstract string stringify();

    /// <summary>
    /// The text a data field takes from the value: the JSON form, which a string value gives
    /// without its quotes.
    /// </summary>
    public virtual string getString_stringify()
    {
        return stringify();
    }
}
