using common.io;

/// <summary>
/// The drawing core of a chart shown on a page: it keeps the chart property, sizes, styles and
/// paints the chart, answers tooltips and takes the mouse.
/// </summary>
internal interface IChartCore
{
    ChartProperty GetChartProperty();
    IChartCore copyMe(ChartProperty p);
    void setWidthNHeight(double width, double height);
    bool isRemake();
    void ApplyRemake(OZCDC pDC, double x, double y);
    void paintMySelf(OZCDC pDC, double x, double y);
    void reMake();
    void reStyle();
    bool IsR3D();
    oz.client.util.OZDefaultChartModel getModel();
    ChartDataPoint getTooltipData(double x, double y);
    void getTooltipDataInRect(zbjZ rect, OZList<IChartToolTip> arr);
    void mouseClicked(IntPoint p, int clickCount, bool isShiftDown);
    void mousePressed(IntPoint p);
    void mouseDragged(IntPoint p);
    void writeMe(CJDataOutputStream os, int version);
    object GetIDispatchImpl(bool bAddRef);
}
