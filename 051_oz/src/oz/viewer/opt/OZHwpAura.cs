/*
 * Holds plain data records: an index set with three integers and a reset, paragraph shape values,
 * and a container item that keeps coordinate and value bounds, two integer-keyed maps and a
 * component-to-cell map.
 */
namespace oz.viewer.opt
{
}

class HwpIndexSet
{
    public int xYJcQ;
    public int xZJcQ;
    public int x1JcQ;
    /// <summary>
    /// Resets all three fields to zero.
    /// </summary>
    public void Clear()
    {
        xYJcQ = 0;
        xZJcQ = 0;
        x1JcQ = 0;
    }
}
class ParaShapeInfo
{
    public int LineSpace;
    public int ID;
    public int HorzAlign;
    public int LeftMargin;
    public int RightMargin;
    public int TextIndent;
    /// <summary>
    /// Only LineSpace and HorzAlign are set here, so ID and the margins and indent keep the int
    /// default of zero.
    /// </summary>
    public ParaShapeInfo()
    {
        LineSpace = 0;
        HorzAlign = 1;
    }
    public ParaShapeInfo(int nID, int nLineSpace, int nHorzAlign, int nLeftMargin, int nRightMargin, int nTextIndent)
    {
        ID = nID;
        LineSpace = nLineSpace;
        HorzAlign = nHorzAlign;
        LeftMargin = nLeftMargin;
        RightMargin = nRightMargin;
        TextIndent = nTextIndent;
    }
}
class HwpAuraItem : OZContainer
{
    public int ID;
    public int Param1;
    public int Param2;
    public int Param3;
    public int Param4;
    public int MinX;
    public int MaxX;
    public int SpanX;
    public int MinY;
    public int MaxY;
    public int SpanY;
    public double MinValue;
    public double MaxValue;
    public IntTreeMap<int> FirstList;
    public IntTreeMap<int> SecondList;
    public JavaMap<OZCBaseComponent, OZTableCellInfo> ItemMap;
    public bool IsDone;
    /// <summary>
    /// Created at declaration, so the item never starts with a null Extra.
    /// </summary>
    public IntArray Extra = new IntArray();
    /// <summary>
    /// Min bounds start at 1000000000 and max bounds at -1000000000, an empty range where min
    /// exceeds max; ID starts at -1.
    /// </summary>
    public HwpAuraItem(OZContainer p)
        : base(p)
    {
        IsDone = false;
        ID = -1;
        MinX = 1000000000;
        MaxX = -1000000000;
        SpanX = 0;
        MinY = 1000000000;
        MaxY = -1000000000;
        SpanY = 0;
        Param1 = 0;
        Param2 = 0;
        Param3 = 0;
        Param4 = 0;
        MinValue = 1000000000;
        MaxValue = -1000000000;
        FirstList = new IntTreeMap<int>();
        SecondList = new IntTreeMap<int>();
        ItemMap = new JavaMap<OZCBaseComponent, OZTableCellInfo>();
    }
}
