/// <summary>
/// A row inserted into a data set: the id it was created with and its field values.
/// </summary>
internal class zRgZ
{
    public int xYcQ;
    public zQuZ<zFgZ> xhMQ;

    public zRgZ(int id, zQuZ<zFgZ> values)
    {
        xYcQ = id;
        xhMQ = values;
    }
}
