/// <summary>
/// A field of a joined data set: its name in the result, the source field it comes from, the side
/// of the join that holds it and its description.
/// </summary>
internal class JoinFieldInfo
{
    public string fieldName = "";
    public string sourceFieldName = "";
    public bool leftSide;
    public string description = "";

    public string getFieldName()
    {
        return fieldName;
    }

    public string Xbabq()
    {
        return description;
    }

    public string Xcabq()
    {
        return sourceFieldName;
    }

    /// <summary>True when the field comes from the left set.</summary>
    public bool Xdabq()
    {
        return leftSide;
    }
}
