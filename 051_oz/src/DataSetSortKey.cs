/// <summary>
/// One sort key of a data set: xT3Q packs the value type (top byte), the order (bits 20 to 23, set
/// for ascending) and the column (low byte); xU3Q maps the values to their places for a sort by
/// a given list, and is null otherwise.
/// </summary>
internal class DataSetSortKey
{
    public int xT3Q;
    public JavaMap<string, int> xU3Q;

    public DataSetSortKey(int type, JavaMap<string, int> list)
    {
        xT3Q = type;
        xU3Q = list;
    }
}
