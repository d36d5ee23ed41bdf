internal class StringEntry
{
    private string value;
    private int id;
    private bool valueSet;
    public bool used;
    public int index;
    /// <summary>
    /// The copy takes only the text; the id resets to 0 and the public used and index fields keep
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

    public int GetID()
    {
        return id;
    }

    public bool IsValueSet()
    {
        return valueSet;
    }

    public string GetText()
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
