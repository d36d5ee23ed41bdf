/// <summary>
/// The workbook window as the WINDOW1 record stores it: position, size, display flags and the
/// index of the active sheet.
/// </summary>
internal class Window1Record
{
    public int xAscQ;
    public int xBscQ;
    public int xCscQ;
    public int xDscQ;
    public int xZ9bQ;
    public int xEscQ;
}
