using System;

/// <summary>
/// Raised when a field's value is null: the data set and the field.
/// </summary>
internal class zaiZ : Exception
{
    private readonly string dataSetName;
    private readonly string fieldName;

    public zaiZ() : this("", "")
    {
    }

    public zaiZ(string dataSetName, string fieldName)
        : base("null data: " + dataSetName + "." + fieldName)
    {
        this.dataSetName = dataSetName;
        this.fieldName = fieldName;
    }

    public string GetErrorMessageSuper()
    {
        return Message;
    }
}
