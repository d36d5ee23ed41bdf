/// <summary>
/// An Office drawing container record: its children are written after its header, and its
/// length is theirs together.
/// </summary>
internal class MSOContainerRecord : MSORecord
{
    private int recordType;
    private OZList<MSORecord> children = new OZList<MSORecord>();

    public MSOContainerRecord(int Version, int Instance, int ID)
        : base(Version, Instance)
    {
        recordType = ID;
    }

    public void AddChild(MSORecord Child)
    {
        children.add(Child);
    }

    public override int Size()
    {
        int size = MSOHeader.XJzbq();
        for (int i = 0; i < children.size(); i++)
        {
            size += children.get(i).Size();
        }
        return size;
    }

    public override void Write(zQpZ Stream)
    {
        WriteMSOHeader(recordType, XKzbq(), Stream);
        for (int i = 0; i < children.size(); i++)
        {
            children.get(i).Write(Stream);
        }
    }
}
