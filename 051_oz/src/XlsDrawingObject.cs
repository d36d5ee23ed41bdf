/// <summary>
/// An object drawn on a sheet (a picture or a shape), anchored from a first cell (x93bQ row,
/// xa4bQ column) to a last cell (xd4bQ row, xe4bQ column), each corner with an offset into its
/// cell. xi4bQ is set once the anchor is placed explicitly, so an object placed next to a cell
/// keeps it; xh4bQ is the picture the object shows (-1 for none).
/// </summary>
internal class XlsDrawingObject : zloZ
{
    public int x93bQ;
    public int xa4bQ;
    public int xd4bQ;
    public int xe4bQ;
    public int xh4bQ = -1;
    public bool xi4bQ;

    private int col1Offset;
    private int row1Offset;
    private int col2Offset;
    private int row2Offset;

    public XlsDrawingObject(zkoZ Collection)
        : base(Collection)
    {
    }

    public void SetCol1(int value)
    {
        xa4bQ = value;
        xi4bQ = true;
    }

    public void SetRow1(int value)
    {
        x93bQ = value;
        xi4bQ = true;
    }

    public void SetCol2(int value)
    {
        xe4bQ = value;
        xi4bQ = true;
    }

    public void SetRow2(int value)
    {
        xd4bQ = value;
        xi4bQ = true;
    }

    public void SetCol1Offset(int value) { col1Offset = value; }
    public void SetRow1Offset(int value) { row1Offset = value; }
    public void SetCol2Offset(int value) { col2Offset = value; }
    public void SetRow2Offset(int value) { row2Offset = value; }
    public int GetCol1Offset() { return col1Offset; }
    public int GetRow1Offset() { return row1Offset; }
    public int GetCol2Offset() { return col2Offset; }
    public int GetRow2Offset() { return row2Offset; }

    /// <summary>
    /// Copies the anchor and its offsets; the picture index stays as it was.
    /// </summary>
    public override void Assign(zloZ item)
    {
        XlsDrawingObject source = (XlsDrawingObject)item;
        x93bQ = source.x93bQ;
        xa4bQ = source.xa4bQ;
        xd4bQ = source.xd4bQ;
        xe4bQ = source.xe4bQ;
        xi4bQ = source.xi4bQ;
        col1Offset = source.col1Offset;
        row1Offset = source.row1Offset;
        col2Offset = source.col2Offset;
        row2Offset = source.row2Offset;
    }
}
