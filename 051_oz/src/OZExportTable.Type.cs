using System.Collections.Generic;

/// <summary>
/// A table (type 56) gathered for export from the cells that share one table id (xSMQ). It holds
/// the cells as its components, each cell's span (x7MbQ), the grid extent in cells (xSMbQ rows,
/// xTMbQ columns, from xUMbQ/xVMbQ), the rounded pixel edge of each row and column index
/// (x5MbQ, x6MbQ) and its bounds in pixels, halved (xWMbQ..x1MbQ) and unscaled (x3MbQ, x4MbQ).
/// </summary>
internal class OZExportTable : OZContainer
{
    /// <summary>
    /// Row or column index to its rounded pixel edge, walked in index order.
    /// </summary>
    internal class EdgeMap : SortedDictionary<int, int>
    {
        public void put(int key, int value)
        {
            this[key] = value;
        }
    }

    /// <summary>Table id shared by the cells.</summary>
    public int xSMQ;
    /// <summary>Row end and column end of the grid (exclusive).</summary>
    public int xSMbQ;
    public int xTMbQ;
    /// <summary>First row and first column of the grid.</summary>
    public int xUMbQ = int.MaxValue;
    public int xVMbQ = int.MaxValue;
    /// <summary>Top, bottom, left and right at half scale, rounded.</summary>
    public int xWMbQ = int.MaxValue;
    public int xXMbQ = int.MinValue;
    public int xZMbQ = int.MaxValue;
    public int x1MbQ = int.MinValue;
    /// <summary>Row end and column end in the grid of the merged tables.</summary>
    public int xYMbQ;
    public int x2MbQ;
    /// <summary>Top and bottom in pixels.</summary>
    public double x3MbQ = double.MaxValue;
    public double x4MbQ = double.MinValue;
    /// <summary>Row index to pixel edge, and column index to pixel edge.</summary>
    public EdgeMap x5MbQ = new EdgeMap();
    public EdgeMap x6MbQ = new EdgeMap();
    /// <summary>Each cell's span in the grid.</summary>
    public JavaMap<LabelComponent, OZTableCellInfo> x7MbQ = new JavaMap<LabelComponent, OZTableCellInfo>();
    /// <summary>The page index of each component, in component order.</summary>
    public OZList<int> x8MbQ = new OZList<int>();
    /// <summary>Set once the table has been merged into a group.</summary>
    public bool x9MbQ;

    public OZExportTable(OZContainer p)
        : base(p)
    {
    }

    /// <summary>
    /// The type of the band the table's cells came from, as XrYq gives it.
    /// </summary>
    public void setBandType(int type)
    {
        m_bandType = type;
    }
}
