global using ParamList = CJParameterSource;
global using CJParameterModelList = CJParameterSource;

/// <summary>
/// Parameters of a data request in order: each entry a name and its value.
/// </summary>
internal class CJParameterSource : zQuZ<CJParameterEntity>
{
    public void Add(string name, string value)
    {
        base.Add(new CJParameterEntity(name, value));
    }

    public int Size()
    {
        return Count;
    }
}

/// <summary>
/// One parameter: its name and value (also as Name and Value).
/// </summary>
internal class CJParameterEntity
{
    public string name;
    public string value;

    public CJParameterEntity(string name, string value)
    {
        this.name = name;
        this.value = value;
    }

    public string Name
    {
        get { return name; }
    }

    public string Value
    {
        get { return value; }
    }
}
