/*
 * A cross-tab label component that turns its stored pivot string into a numeric pivot position and
 * keeps a data row index that callers set and read. The pivot string lives in the inherited
 * property map, so setPivot must run before Xhnbq for the position to reflect it. The position is
 * cached after the first successful match.
 */
using System.Text;
using common.io;


internal class OZCrossTabShape : LabelComponent
{
    private int pivotPosition;
    public OZXCrossNode x4YbQ;
    private int dataRowIndex;
    public OZCrossTabShape(OZContainer p) : base(p)
    {
        setType(63);
        pivotPosition = -1;
        setPivot("");
        x4YbQ = null;
        dataRowIndex = 0;
    }

    /// <summary>
    /// Copy constructor: pivotPosition is reset to -1, so the copy derives it again from its own
    /// pivot string on first use, while the x4YbQ reference and the row index are carried over.
    /// </summary>
    public OZCrossTabShape(OZCrossTabShape comp, OZContainer p) : base((LabelComponent) comp, p)
    {
        pivotPosition = -1;
        x4YbQ = comp.x4YbQ;
        dataRowIndex = comp.dataRowIndex;
    }

    public override OZCBaseComponent Clone(OZContainer p)
    {
        XMbbq();
        OZCrossTabShape copy = new OZCrossTabShape(this, p);
        return (OZCBaseComponent) copy;
    }

    public override void DisposeMe()
    {
        base.DisposeMe();
        x4YbQ = null;
    }

    public bool setCaption2(string cap)
    {
        xVqbQ = cap;
        base.setBindCaption();
        return true;
    }

    public void setPivot(string s)
    {
        // PutString returns the map to keep, so its result is assigned back rather than discarded.
        xmKbQ = xmKbQ.PutString(xSHbQ, s);
    }

    public string Xgnbq()
    {
        return xmKbQ.GetString(xSHbQ);
    }

    /// <summary>
    /// Maps the eight pivot strings to 0–7: rows use 0–3 and columns 4–7, the _1 suffix adds 2 and
    /// a summary pivot adds 1, so OZCTSummaryPivot_COL_1 gives 4 + 2 + 1 = 7.
    /// </summary>
    public int Xhnbq()
    {
        if (pivotPosition < 0)
        {
            string s = Xgnbq();
            if (JavaStringMethods.equals(s, "OZCTGroupPivot_ROW_1"))
            {
                pivotPosition = 2;
            }
            else if (JavaStringMethods.equals(s, "OZCTGroupPivot_ROW_0"))
            {
                pivotPosition = 0;
            }
            else if (JavaStringMethods.equals(s, "OZCTSummaryPivot_ROW_1"))
            {
                pivotPosition = 3;
            }
            else if (JavaStringMethods.equals(s, "OZCTSummaryPivot_ROW_0"))
            {
                pivotPosition = 1;
            }
            else if (JavaStringMethods.equals(s, "OZCTGroupPivot_COL_1"))
            {
                pivotPosition = 6;
            }
            else if (JavaStringMethods.equals(s, "OZCTGroupPivot_COL_0"))
            {
                pivotPosition = 4;
            }
            else if (JavaStringMethods.equals(s, "OZCTSummaryPivot_COL_1"))
            {
                pivotPosition = 7;
            }
            else if (JavaStringMethods.equals(s, "OZCTSummaryPivot_COL_0"))
            {
                pivotPosition = 5;
            }
        }

        // An unrecognised or empty pivot string leaves the cache at -1, so 0 is returned and the
        // string is matched again on the next call.
        if (pivotPosition < 0)
        {
            return 0;
        }

        return pivotPosition;
    }

    public override void writeMe(common.io.CJDataOutputStream out_, int version)
    {
        base.writeMe(out_, version);
    }

    public OZCrossTabShape(OZContainer p, common.io.CJDataInputStream ins, int version) : this(p, ins, version, (IntMap<OZProperty>)null)
    {
    }

    /// <summary>
    /// After the base class has read from the stream, this clears the pivot string and the cached
    /// position; dataRowIndex stays at its default of 0.
    /// </summary>
    public OZCrossTabShape(OZContainer p, common.io.CJDataInputStream _in, int version, IntMap<OZProperty> props) : base(p, _in, version, props)
    {
        pivotPosition = -1;
        setPivot("");
        x4YbQ = null;
    }

    public int Xfnbq()
    {
        return dataRowIndex;
    }

    public void setDataRowIndex(int i)
    {
        dataRowIndex = i;
    }
}
