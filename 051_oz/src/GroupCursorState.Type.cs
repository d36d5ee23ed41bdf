/// <summary>
/// A data set's cursor on one group level, saved to walk the data and put back afterwards: the
/// level, its group, the top-level group, the last row read, the current row and the skip flag
/// (no current row).
/// </summary>
internal class GroupCursorState
{
    public int gds;
    public int groupIndex;
    public int hcGroupIndex;
    public int lastRowIndex;
    public int currentRow;
    public bool skip;
}
