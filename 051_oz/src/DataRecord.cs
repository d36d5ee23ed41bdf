/// <summary>
/// Groups an id, kind, offset and size with a byte array payload.
/// </summary>
class DataRecord
{
    public int id;
    public int kind;
    public int offset;
    public int size;
    public byte[] data;
}
