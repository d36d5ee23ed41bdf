/// <summary>
/// The pieces of a chart in paint order: the last one added is painted on top and is the first
/// one the hit tests try. xsmbQ and seriesValueList are scratch lists the chart builders fill
/// before they add the pieces in the order they want.
/// </summary>
internal class OZChartItemList
{
    private OZList<OZChartItem> comps = new OZList<OZChartItem>();
    public OZList<OZChartItem> xsmbQ;
    public OZList<OZChartItem> seriesValueList;

    public OZList<OZChartItem> XdGq()
    {
        return comps;
    }

    /// <summary>
    /// The pieces in paint order.
    /// </summary>
    public OZList<OZChartItem> XeGq()
    {
        return comps;
    }

    public void Add(OZChartItem comp)
    {
        comps.push(comp);
    }

    /// <summary>
    /// Puts the piece at the given place in paint order; index 0 paints it first, under the rest.
    /// </summary>
    public void InsertAt(int index, OZChartItem comp)
    {
        comps.InsertAt(index, comp);
    }

    /// <summary>
    /// Walks from the last piece, so the topmost one wins where pieces overlap; the result is
    /// what the piece's own test returns, which may be a child of it.
    /// </summary>
    public OZChartItem findCompByPos(double X, double Y)
    {
        for (int k = comps.length() - 1; k > -1; k--)
        {
            OZChartItem comp = comps.get(k);
            if (comp != null)
            {
                comp = comp.contains(X, Y);
                if (comp != null)
                    return comp;
            }
        }
        return null;
    }

    /// <summary>
    /// Same order as findCompByPos, asking each piece for a hit on its label.
    /// </summary>
    public OZChartItem findLabelByPos(double X, double Y)
    {
        for (int k = comps.length() - 1; k > -1; k--)
        {
            OZChartItem comp = comps.get(k);
            if (comp != null)
            {
                comp = comp.containsLabel(X, Y);
                if (comp != null)
                    return comp;
            }
        }
        return null;
    }

    public void paintShape(OZCDC pDC)
    {
        for (int k = 0; k < comps.length(); k++)
        {
            OZChartItem comp = comps.get(k);
            if (comp != null)
                comp.paintShape(pDC);
        }
    }

    public void paintSelected(OZCDC pDC)
    {
        for (int k = 0; k < comps.length(); k++)
        {
            OZChartItem comp = comps.get(k);
            if (comp != null)
                comp.paintSelected(pDC);
        }
    }

    public void paintData(OZCDC pDC)
    {
        for (int k = 0; k < comps.length(); k++)
        {
            OZChartItem comp = comps.get(k);
            if (comp != null)
                comp.paintData(pDC);
        }
    }

    /// <summary>
    /// True when every piece lies in the rectangle; no pieces gives true.
    /// </summary>
    public bool checkAllInRect(zbjZ rect)
    {
        for (int k = comps.length() - 1; k > -1; k--)
        {
            OZChartItem comp = comps.get(k);
            if (comp != null && !comp.checkInRect(rect))
                return false;
        }
        return true;
    }
}
