using common.io;

/// <summary>
/// Where a component sits in a table: column xJubQ and row xKubQ, spanning xLubQ columns and
/// xMubQ rows; xNubQ identifies the table (its top 8 bits).
/// </summary>
internal class OZTableCellInfo
{
    public int xJubQ;
    public int xKubQ;
    public int xLubQ = 1;
    public int xMubQ = 1;
    public int xNubQ;

    public OZTableCellInfo()
    {
    }

    public OZTableCellInfo(OZTableCellInfo c)
    {
        xJubQ = c.xJubQ;
        xKubQ = c.xKubQ;
        xLubQ = c.xLubQ;
        xMubQ = c.xMubQ;
        xNubQ = c.xNubQ;
    }

    /// <summary>Reads what writeMe writes.</summary>
    public OZTableCellInfo(CJDataInputStream ins, int version)
    {
        xJubQ = ins.readInt();
        xKubQ = ins.readInt();
        xLubQ = ins.readInt();
        xMubQ = ins.readInt();
        xNubQ = ins.readInt();
    }

    public void writeMe(CJDataOutputStream os, int version)
    {
        os.writeInt(xJubQ);
        os.writeInt(xKubQ);
        os.writeInt(xLubQ);
        os.writeInt(xMubQ);
        os.writeInt(xNubQ);
    }

    // The names the cross-tab reads the column, the row and the column span by.
    public int mColIndex { get { return xJubQ; } }
    public int mRowIndex { get { return xKubQ; } }
    public int mNumOfCols { get { return xLubQ; } }
}
