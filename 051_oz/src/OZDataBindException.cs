using System;

/// <summary>
/// An error reading a data set field: the message, the data set and the field it concerns.
/// </summary>
internal class OZDataBindException : Exception
{
    private readonly string text;
    private readonly string dataSetName;
    private readonly string fieldName;

    public OZDataBindException(string message, string dataSetName, string fieldName) : base(message)
    {
        this.text = message;
        this.dataSetName = dataSetName;
        this.fieldName = fieldName;
    }

    /// <summary>
    /// The message as it was given.
    /// </summary>
    public string GetErrorMessageSuper()
    {
        return text ?? "";
    }

    /// <summary>
    /// The message with the data set and field names.
    /// </summary>
    public string X6tq()
    {
        return text + " [" + dataSetName + "." + fieldName + "]";
    }
}
