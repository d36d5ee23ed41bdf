/// <summary>
/// Extends a bar data shape with an optional label polyline and link line that are painted together
/// with the label object xGobQ. paintData draws the polyline only while the label passed to
/// SetLabelPolyline is visible, then xGobQ and the link line only while xGobQ is visible. Offset
/// moves the base shape and the link line, and when a polyline is set it also shifts the polyline
/// and moves xGobQ.
/// </summary>
class LeaderLineDataShape : BarDataShape
{
    private ChartPolyline labelPolyline;
    private ChartStraightLine linkLine;
    private OZChartLabel chartLabel;

    public LeaderLineDataShape(int i, zbjZ r, int c, ChartProperty p, ChartDataPoint t, int labelPos)
        : base(i, r, c, p, t, labelPos)
    {
        this.linkLine = null;
        this.labelPolyline = null;
        this.chartLabel = null;
    }

    public void SetLabelPolyline(ChartPolyline p, OZChartLabel pChartLabel)
    {
        labelPolyline = p;
        chartLabel = pChartLabel;
    }
    public void SetLinkLine(ChartStraightLine pLinkLine)
    {
        linkLine = pLinkLine;
    }
    public override void paintData(OZCDC pDC)
    {
        if (!XaGq())
            return;

        if (chartLabel != null && chartLabel.IsVisible() && labelPolyline != null)
        {
            labelPolyline.paintShape(pDC);
        }

        if (xGobQ != null && xGobQ.IsVisible())
        {
            xGobQ.paintData(pDC);

            // The link line is drawn only inside the xGobQ visibility check, so a hidden xGobQ
            // also hides its link line.
            if (linkLine != null)
            {
                linkLine.paintShape(pDC);
            }
        }
    }
    public override void Offset(double x, double y)
    {
        base.Offset(x, y);

        if (linkLine != null)
        {
            linkLine.Offset(x, y);
        }

        if (labelPolyline != null)
        {
            labelPolyline.Offset_4Pie_Side(x, y);

            if (xGobQ != null)
            {
                // xGobQ is moved by the negated offset, opposite to the link line and the
                // polyline.
                xGobQ.setLeft(xGobQ.getLeft() - x);
                xGobQ.setTop(xGobQ.getTop() - y);
            }
        }
    }		
}
