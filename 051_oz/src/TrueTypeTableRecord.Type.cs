/// <summary>
/// One entry of a TrueType font's table directory (the records after the offset table zSyZ): the
/// table's four-letter tag, its checksum, and its offset and length in the file.
/// </summary>
internal class TrueTypeTableRecord
{
    public int tag;
    public int checkSum;
    public int offset;
    public int length;

    public void read(OZStreamBase stream)
    {
        tag = stream.Xbqbq();
        checkSum = stream.Xbqbq();
        offset = stream.Xbqbq();
        length = stream.Xbqbq();
    }
}
