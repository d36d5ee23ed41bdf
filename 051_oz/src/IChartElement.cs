internal interface IChartElement
{
    /// <summary>
    /// Chart element that hit-tests points, labels and rectangles, paints its shape, data and
    /// selection onto a device context, and exposes key, type, visibility and link option.
    /// </summary>
    IChartElement contains(double X, double Y);
    IChartElement containsLabel(double X, double Y);
    void paintShape(OZCDC pDC);
    void paintData(OZCDC pDC);
    void paintSelected(OZCDC pDC);
    string getKey();
    bool checkInRect(zbjZ rect);
    int getChartType();
    bool IsVisible();
    void SetVisible(bool b);
    OZLinkOption _getLinkOpt();
    object GetIDispatchImpl(bool bAddRef, ChartProperty pChartProperty);
}
