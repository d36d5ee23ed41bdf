using System.Collections.Generic;

/// <summary>
/// The attributes of one element, by qualified name, in document order.
/// </summary>
internal class OZSAXAttributes
{
    private readonly List<string> names = new List<string>();
    private readonly List<string> values = new List<string>();

    public void Add(string qName, string value)
    {
        names.Add(qName);
        values.Add(value);
    }

    public int getLength()
    {
        return names.Count;
    }

    public string getQName(int index)
    {
        return index >= 0 && index < names.Count ? names[index] : null;
    }

    public string getValue(int index)
    {
        return index >= 0 && index < values.Count ? values[index] : null;
    }

    /// <summary>
    /// The value of the attribute of that name, or null when the element has none.
    /// </summary>
    public string getValue(string qName)
    {
        int index = names.IndexOf(qName);
        return index < 0 ? null : values[index];
    }
}
