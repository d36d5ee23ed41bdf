/// <summary>
/// A row inserted into a data set: the id it was created with and its field values.
/// </summary>
internal class InsertedRow
{
    public int xYcQ;
    public OZList<DataValue> xhMQ;

    public InsertedRow(int id, OZList<DataValue> values)
    {
        xYcQ = id;
        xhMQ = values;
    }
}
