/// <summary>
/// The Office drawing property table (OPT): property ids with their 4-byte values. The record's
/// instance is the number of properties.
/// </summary>
internal class MSOPropertyTable : MSORecord
{
    private OZList<int[]> properties = new OZList<int[]>();

    public MSOPropertyTable(int Version, int Instance)
        : base(Version, Instance)
    {
    }

    public void AddValue(int ID, int Val)
    {
        properties.add(new int[] { ID, Val });
    }

    public override int Size()
    {
        return MSOHeader.XJzbq() + 6 * properties.size();
    }

    public override void Write(zQpZ Stream)
    {
        instance = properties.size();
        WriteMSOHeader(MSORecordType.RecordOpt, XKzbq(), Stream);
        for (int i = 0; i < properties.size(); i++)
        {
            Stream.recordWord(properties.get(i)[0]);
            Stream.recordUInt(properties.get(i)[1]);
        }
    }
}
