/// <summary>
/// A piece of a chart that can be picked on screen: a shape (ChartShape) or a chart label (ChartLabelComponent). It
/// paints itself, answers hit tests by point and by rectangle (contains may return a child
/// piece), tells its chart type and key, gives its link and hands out its script object.
/// </summary>
internal interface OZChartItem
{
    bool IsVisible();

    int getChartType();

    string getKey();

    OZChartItem contains(double X, double Y);

    OZChartItem containsLabel(double X, double Y);

    bool checkInRect(zbjZ rect);

    void paintShape(OZCDC pDC);

    void paintData(OZCDC pDC);

    void paintSelected(OZCDC pDC);

    OZLinkOption _getLinkOpt();

    object GetIDispatchImpl(bool bAddRef, ChartProperty pChartProperty);
}
