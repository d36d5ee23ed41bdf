using System;

/// <summary>
/// Raised when a field's value is null: the data set and the field.
/// </summary>
internal class OZNullFieldException : Exception
{
    private readonly string dataSetName;
    private readonly string fieldName;

    public OZNullFieldException() : this("", "")
    {
    }

    public OZNullFieldException(string dataSetName, string fieldName)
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
