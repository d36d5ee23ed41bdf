/// <summary>
/// The chart's fill pattern table: one pattern code per series (0 a plain fill, 1 to 13 the hatch
/// patterns), in the text form "code#%$oz*&amp;^code...". With no table, every series is filled
/// plainly.
/// </summary>
internal class ChartPatternTable
{
    public IntArray xIlbQ;

    public ChartPatternTable()
    {
    }

    public ChartPatternTable(ChartPatternTable cp)
    {
        if (cp.xIlbQ != null)
        {
            xIlbQ = new IntArray(cp.xIlbQ);
        }
    }

    public void setList(string s)
    {
        xIlbQ = ChartLineTable.ParseInts(s);
    }

    public string XTFq()
    {
        return ChartLineTable.JoinInts(xIlbQ);
    }

    /// <summary>
    /// The pattern codes in use.
    /// </summary>
    public IntArray XSFq()
    {
        if (xIlbQ != null && xIlbQ.length() > 0)
        {
            return xIlbQ;
        }
        return new IntArray(new int[] { 0 });
    }
}

/// <summary>
/// The chart's mark table: one mark shape per series (the MarkDrawer codes), in the same text
/// form. With no table the series take the marks from circle to plus in turn.
/// </summary>
internal class ChartMarkTable
{
    public IntArray xHpbQ;

    public ChartMarkTable()
    {
    }

    public ChartMarkTable(ChartMarkTable cp)
    {
        if (cp.xHpbQ != null)
        {
            xHpbQ = new IntArray(cp.xHpbQ);
        }
    }

    public void setList(string s)
    {
        xHpbQ = ChartLineTable.ParseInts(s);
    }

    public string XTFq()
    {
        return ChartLineTable.JoinInts(xHpbQ);
    }

    /// <summary>
    /// The mark codes in use.
    /// </summary>
    public IntArray XPIq()
    {
        if (xHpbQ != null && xHpbQ.length() > 0)
        {
            return xHpbQ;
        }
        IntArray marks = new IntArray();
        for (int i = MarkDrawer.MarkCircle; i <= MarkDrawer.MarkPlus; i++)
        {
            marks.push(i);
        }
        return marks;
    }
}

/// <summary>
/// The chart's line table: one dash pattern per series as a point (dash length, gap length), in
/// the text form "dash gap#%$oz*&amp;^dash gap...". With no table every series is drawn solid (0 0).
/// </summary>
internal class ChartLineTable
{
    private const string Separator = "#%$oz*&^";

    public OZList<zajZ> xFpbQ;

    public ChartLineTable()
    {
    }

    public ChartLineTable(ChartLineTable cp)
    {
        if (cp.xFpbQ != null)
        {
            xFpbQ = new OZList<zajZ>();
            for (int i = 0; i < cp.xFpbQ.length(); i++)
            {
                zajZ p = cp.xFpbQ.get(i);
                xFpbQ.Add(new zajZ(p.xT3Q, p.xU3Q));
            }
        }
    }

    public void setList(string s)
    {
        xFpbQ = null;
        if (JavaStringMethods.length(s) < 1)
        {
            return;
        }
        xFpbQ = new OZList<zajZ>();
        string[] arr = StringUtil.split(Separator, s);
        for (int i = 0; i < arr.Length; i++)
        {
            string item = zyuZ.Trim(arr[i]);
            int space = item.IndexOf(' ');
            if (space < 0)
            {
                xFpbQ.Add(new zajZ(zyuZ._ttof(item), 0));
            }
            else
            {
                xFpbQ.Add(new zajZ(zyuZ._ttof(item.Substring(0, space)), zyuZ._ttof(zyuZ.Trim(item.Substring(space + 1)))));
            }
        }
    }

    public string XTFq()
    {
        if (xFpbQ == null || xFpbQ.length() == 0)
        {
            return "";
        }
        OZList<string> arr = new OZList<string>();
        for (int i = 0; i < xFpbQ.length(); i++)
        {
            zajZ p = xFpbQ.get(i);
            arr.Add(zyuZ._toString(p.xT3Q) + " " + zyuZ._toString(p.xU3Q));
        }
        return StringUtil.join(Separator, arr);
    }

    /// <summary>
    /// The dash patterns in use.
    /// </summary>
    public OZList<zajZ> XOIq()
    {
        if (xFpbQ != null && xFpbQ.length() > 0)
        {
            return xFpbQ;
        }
        OZList<zajZ> solid = new OZList<zajZ>();
        solid.Add(new zajZ(0, 0));
        return solid;
    }

    /// <summary>
    /// Reads a table of whole numbers; an empty text gives no table.
    /// </summary>
    public static IntArray ParseInts(string s)
    {
        if (JavaStringMethods.length(s) < 1)
        {
            return null;
        }
        IntArray list = new IntArray();
        string[] arr = StringUtil.split(Separator, s);
        for (int i = 0; i < arr.Length; i++)
        {
            list.push(zyuZ._ttoi(zyuZ.Trim(arr[i])));
        }
        return list;
    }

    public static string JoinInts(IntArray list)
    {
        if (list == null || list.length() == 0)
        {
            return "";
        }
        OZList<string> arr = new OZList<string>();
        for (int i = 0; i < list.length(); i++)
        {
            arr.Add(list.get(i).ToString());
        }
        return StringUtil.join(Separator, arr);
    }
}

/// <summary>
/// A base value drawn on a chart axis: a line (type 1) at value xwmbQ or a band (type 2) from
/// xwmbQ to xxmbQ, on the axis xumbQ ("X", "Y1", "Y2"), in color xvmbQ with line width xymbQ and
/// dash pattern (xzmbQ, xAmbQ).
/// </summary>
internal class ChartBaseValue
{
    public int xtmbQ;
    public string xumbQ = "";
    public int xvmbQ;
    public double xwmbQ;
    public double xxmbQ;
    public double xymbQ = 1;
    public double xzmbQ;
    public double xAmbQ;
}

/// <summary>
/// The chart's base values, in the text form of entries "type,axis,value1,value2,color,width,
/// dash,gap" separated by "#%$oz*&amp;^".
/// </summary>
internal class ChartBaseValueTable
{
    private const string Separator = "#%$oz*&^";

    public OZList<ChartBaseValue> xBmbQ;

    public ChartBaseValueTable()
    {
    }

    public ChartBaseValueTable(ChartBaseValueTable cp)
    {
        if (cp.xBmbQ != null)
        {
            xBmbQ = new OZList<ChartBaseValue>();
            for (int i = 0; i < cp.xBmbQ.length(); i++)
            {
                ChartBaseValue b = cp.xBmbQ.get(i);
                ChartBaseValue c = new ChartBaseValue();
                c.xtmbQ = b.xtmbQ;
                c.xumbQ = b.xumbQ;
                c.xvmbQ = b.xvmbQ;
                c.xwmbQ = b.xwmbQ;
                c.xxmbQ = b.xxmbQ;
                c.xymbQ = b.xymbQ;
                c.xzmbQ = b.xzmbQ;
                c.xAmbQ = b.xAmbQ;
                xBmbQ.Add(c);
            }
        }
    }

    public void setList(string s)
    {
        xBmbQ = null;
        if (JavaStringMethods.length(s) < 1)
        {
            return;
        }
        xBmbQ = new OZList<ChartBaseValue>();
        string[] arr = StringUtil.split(Separator, s);
        for (int i = 0; i < arr.Length; i++)
        {
            string[] f = StringUtil.split(",", arr[i]);
            if (f.Length < 8)
            {
                continue;
            }
            ChartBaseValue b = new ChartBaseValue();
            b.xtmbQ = zyuZ._ttoi(zyuZ.Trim(f[0]));
            b.xumbQ = zyuZ.Trim(f[1]);
            b.xwmbQ = zyuZ._ttof(zyuZ.Trim(f[2]));
            b.xxmbQ = zyuZ._ttof(zyuZ.Trim(f[3]));
            b.xvmbQ = zyuZ._ttoi(zyuZ.Trim(f[4]));
            b.xymbQ = zyuZ._ttof(zyuZ.Trim(f[5]));
            b.xzmbQ = zyuZ._ttof(zyuZ.Trim(f[6]));
            b.xAmbQ = zyuZ._ttof(zyuZ.Trim(f[7]));
            xBmbQ.Add(b);
        }
    }

    public string XTFq()
    {
        if (xBmbQ == null || xBmbQ.length() == 0)
        {
            return "";
        }
        OZList<string> arr = new OZList<string>();
        for (int i = 0; i < xBmbQ.length(); i++)
        {
            ChartBaseValue b = xBmbQ.get(i);
            arr.Add(b.xtmbQ + "," + b.xumbQ + "," + zyuZ._toString(b.xwmbQ) + "," + zyuZ._toString(b.xxmbQ) + "," + b.xvmbQ
                + "," + zyuZ._toString(b.xymbQ) + "," + zyuZ._toString(b.xzmbQ) + "," + zyuZ._toString(b.xAmbQ));
        }
        return StringUtil.join(Separator, arr);
    }
}
