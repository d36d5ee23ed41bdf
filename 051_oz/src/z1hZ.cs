/// <summary>
/// A field with no value of its own: every getter gives the empty result of DataValue and every setter
/// does nothing, so the fields of the one-row data sources override only what they hold. The
/// field type is kept for them; this class reports 0.
/// </summary>
internal class z1hZ : DataValue
{
    protected int dataType = 0;

    public z1hZ()
        : this(0)
    {
    }

    public z1hZ(int dataType)
    {
        this.dataType = dataType;
    }

    public virtual void setType(int type)
    {
    }

    public virtual void setFieldName(string name)
    {
    }

    public virtual string getData()
    {
        return "";
    }

    public virtual void setData(string name)
    {
    }

    public override string getString()
    {
        return getData();
    }
}
