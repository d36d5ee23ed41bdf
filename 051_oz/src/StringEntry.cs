internal class StringEntry
{
    private string value;
    private int id;
    private bool valueSet;
    public bool used;
    /// <summary>How often the string is used in the workbook.</summary>
    public int xvwcQ;
    /// <summary>
    /// The copy takes only the text; the id resets to 0 and the public used and xvwcQ fields keep
    /// their defaults.
    /// </summary>
    public StringEntry(StringEntry value)
    {
        this.value = value.value;
        id = 0;
        valueSet = true;
    }

    public StringEntry()
    {
        value = "";
        id = 0;
        valueSet = false;
    }

    public string GetValue()
    {
        return value;
    }

    public void SetValue(string value)
    {
        this.value = value;
        valueSet = true;
    }

    public int X9xq()
    {
        return id;
    }

    public bool XIIbq()
    {
        return valueSet;
    }

    public string XHIbq()
    {
        return value;
    }

    public int HashValue()
    {
        // Throws if value was set to null.
        return ExportUtil.__shl(id, 1) ^ value.GetHashCode();
    }

    public void SetID(int value)
    {
        id = value;
    }
}
