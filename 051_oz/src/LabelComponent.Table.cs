/// <summary>
/// The label's settings as a cell of a table: whether its text splits across rows, and whether
/// and how many neighbouring cells it groups with on its left and right.
/// </summary>
internal partial class LabelComponent
{
    /// <summary>The label's place in its table (XVbbq), under the name the cross-tab reads it by.</summary>
    public OZTableCellInfo GetCellIDData() { return XVbbq(); }

    private bool m_autoSplit;
    private bool m_grouping;
    private int m_leftGroupingCount;
    private int m_rightGroupingCount;

    private void CopyTableCell(LabelComponent comp)
    {
        m_autoSplit = comp.m_autoSplit;
        m_grouping = comp.m_grouping;
        m_leftGroupingCount = comp.m_leftGroupingCount;
        m_rightGroupingCount = comp.m_rightGroupingCount;
    }

    public bool isAutoSplit()
    {
        return m_autoSplit;
    }

    public void setAutoSplit(bool b)
    {
        m_autoSplit = b;
    }

    public bool isGrouping()
    {
        return m_grouping;
    }

    public void setGrouping(bool b)
    {
        m_grouping = b;
    }

    public int getLeftGroupingCount()
    {
        return m_leftGroupingCount;
    }

    public void setLeftGroupingCount(int i)
    {
        m_leftGroupingCount = i;
    }

    public int getRightGroupingCount()
    {
        return m_rightGroupingCount;
    }

    public void setRightGroupingCount(int i)
    {
        m_rightGroupingCount = i;
    }
}
