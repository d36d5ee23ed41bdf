/// <summary>
/// A named field whose value the owning one-row data source holds. Its type is 1, which keeps it
/// off the calculated-field path (type 2); its field type is the JDBC type it was made with.
/// </summary>
internal class OneRowSourceField : z1hZ
{
    private string fieldName;

    public OneRowSourceField(string name, int type)
        : base(type)
    {
        fieldName = name;
    }

    public override int getType()
    {
        return 1;
    }

    public override int getFieldType()
    {
        return dataType;
    }

    public override void setType(int type)
    {
        dataType = type;
    }

    public override string getFieldName()
    {
        return fieldName;
    }

    public override void setFieldName(string name)
    {
        fieldName = name;
    }
}
