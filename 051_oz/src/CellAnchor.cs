/// <summary>
/// Stores a rectangle of cells as a start and end row and column, all zero by default; XPFbq,
/// XOFbq, XNFbq and XMFbq read the start row, start column, end row and end column.
/// </summary>
internal class CellAnchor
{
    private int startRow;
    private int startCol;
    private int endRow;
    private int endCol;
    public CellAnchor()
    {
        startRow = 0;
        startCol = 0;
        endRow = 0;
        endCol = 0;
    }

    /// <summary>
    /// Takes each column before its row, unlike the field order, so swapped arguments swap rows and
    /// columns.
    /// </summary>
    public CellAnchor(int startCol, int startRow, int endCol, int endRow)
    {
        this.startCol = startCol;
        this.startRow = startRow;
        this.endCol = endCol;
        this.endRow = endRow;
    }

    public int XPFbq()
    {
        return startRow;
    }

    public int XOFbq()
    {
        return startCol;
    }

    public int XNFbq()
    {
        return endRow;
    }

    public int XMFbq()
    {
        return endCol;
    }

    public void SetStartRow(int value)
    {
        startRow = value;
    }

    public void SetStartCol(int value)
    {
        startCol = value;
    }

    public void SetEndRow(int value)
    {
        endRow = value;
    }

    public void SetEndCol(int value)
    {
        endCol = value;
    }
}
