/// <summary>
/// Where the table layout TableLayout stands while it fills pages: the first source row of the page
/// (xMldQ), the next source row to place (xNldQ), the height left on the page (xOldQ), the layout
/// rows used on it (xQldQ), and whether a row-spanning cell goes on to the next page (xRldQ).
/// </summary>
internal class PageState
{
    public int xMldQ;
    public int xNldQ;
    public double xOldQ;
    public int xQldQ;
    public bool xRldQ;

    /// <summary>
    /// Starts a page of the given height at the next source row; a continued spanned cell stays
    /// marked.
    /// </summary>
    public void InitTable(double height)
    {
        xMldQ = xNldQ;
        xOldQ = height;
        xQldQ = 0;
    }

    /// <summary>
    /// The row of the page's layout table that the next source row goes into.
    /// </summary>
    public int Xdncq()
    {
        return xNldQ - xMldQ;
    }
}
