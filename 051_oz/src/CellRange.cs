/// <summary>
/// The constructor takes its arguments in column-first order, unlike the field order.
/// </summary>
internal class CellRange
{
    private int startRow;
    private int startCol;
    private int endRow;
    private int endCol;
    public CellRange()
    {
        startRow = 0;
        startCol = 0;
        endRow = 0;
        endCol = 0;
    }

    public CellRange(int startCol, int startRow, int endCol, int endRow)
    {
        this.startCol = startCol;
        this.startRow = startRow;
        this.endCol = endCol;
        this.endRow = endRow;
    }

    public int GetStartRow()
    {
        return startRow;
    }

    public int GetStartCol()
    {
        return startCol;
    }

    public int GetEndRow()
    {
        return endRow;
    }

    public int GetEndCol()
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
