/// <summary>
/// The data of a bookmark field: a control data record holding one parameter set (ParameterSet).
/// </summary>
internal class zYrZ : HwpRecord
{
    private ParameterSet parameterSet = new ParameterSet();

    public zYrZ(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_CTRL_DATA);
    }

    public ParameterSet XXPbq()
    {
        return parameterSet;
    }

    protected override void flush()
    {
        parameterSet.writeToStream(xJLcQ);
    }
}

/// <summary>
/// A parameter set: the set id (0x021B, a bookmark's), the item count and its one item, the
/// bookmark name (HwpStringParamItem).
/// </summary>
internal class ParameterSet : StreamWritable
{
    private HwpStringParamItem name = new HwpStringParamItem();

    public HwpStringParamItem XJLbq()
    {
        return name;
    }

    public override void writeToStream(OZStreamBase stream)
    {
        stream.WriteUInt16(0x021B);
        stream.WriteInt16_L(1);
        name.writeToStream(stream);
    }
}

/// <summary>
/// A string parameter item: the item id (0x4000), the item type (1, a string) and the string as
/// its length in 16-bit units followed by the UTF-16 units.
/// </summary>
internal class HwpStringParamItem : StreamWritable
{
    private string value = "";

    public void setStringData(string value)
    {
        this.value = value ?? "";
    }

    public override void writeToStream(OZStreamBase stream)
    {
        stream.WriteUInt16(0x4000);
        stream.WriteUInt16(1);
        HwpDocInfo.writeString(stream, value);
    }
}
