/// <summary>
/// Extra streams of the workbook file (a macro project and the like), each a path in the
/// compound file and its bytes; the stream writer adds them beside the workbook stream.
/// </summary>
internal class WorkbookExtraStreams
{
    private readonly OZList<string> names = new OZList<string>();
    private readonly OZList<byte[]> contents = new OZList<byte[]>();

    public int getCount()
    {
        return names.size();
    }

    public string getName(int Index)
    {
        return names.get(Index);
    }

    public byte[] getContent(int Index)
    {
        return contents.get(Index);
    }

    public void Clear()
    {
        names.clear();
        contents.clear();
    }
}
