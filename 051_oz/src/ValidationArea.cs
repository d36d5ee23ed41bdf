/// <summary>
/// A cell area a data validation covers, from (col1, row1) to (col2, row2).
/// </summary>
internal class ValidationArea : zloZ
{
    /// <summary>
    /// The four bounds are stored as given; nothing here checks that col1 is at most col2 or row1
    /// at most row2.
    /// </summary>
    private int col1;
    private int row1;
    private int col2;
    private int row2;

    public ValidationArea(zkoZ Collection) : base(Collection)
    {
    }

    public override void Assign(zloZ Source)
    {
        // Copies all four bounds from Source; a null Source raises OZReportException instead.
        ValidationArea a = (ValidationArea)Source;
        if (a == null)
        {
            throw new OZReportException("Can only assign a validation area");
        }
        col1 = a.col1;
        row1 = a.row1;
        col2 = a.col2;
        row2 = a.row2;
    }

    /// <summary>
    /// The getters XYqbq, X4qbq, X1qbq and X6qbq return col1, row1, col2 and row2.
    /// </summary>
    public int XYqbq() { return col1; }
    public void setCol1(int value) { col1 = value; }
    public int X4qbq() { return row1; }
    public void setRow1(int value) { row1 = value; }
    public int X1qbq() { return col2; }
    public void setCol2(int value) { col2 = value; }
    public int X6qbq() { return row2; }
    public void setRow2(int value) { row2 = value; }
}
