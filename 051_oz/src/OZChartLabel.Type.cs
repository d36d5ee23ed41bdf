/// <summary>
/// A text label of a chart (axis labels, titles, data values, legend items), placed and drawn by
/// the chart's layout.
/// </summary>
internal interface OZChartLabel : OZChartItem
{
    double getLeft();
    double getTop();
    double getWidth();
    double getHeight();
    void setLeft(double left);
    void setTop(double top);
    void setWidth(double width);
    void setHeight(double height);
    bool IsVisible();
    void SetVisible(bool b);
    string getCaption();
    bool setCaption(string cap);
    void setCaption_internal(string s);
    string getPattern();
    void setPattern(string pattern);
    void setKey(string key);
    int getLabelPos();
    void setLabelPos(int pos);
    void setChartType(int type);
    void setInclined(int inclined);
    /// <summary>
    /// Wraps the caption to the label's width (byWidth) or height; true when the text changed.
    /// </summary>
    bool applyWordWrap(bool byWidth);
    /// <summary>
    /// Grows or shrinks the label to its text, anchored as at says; returns the size change.
    /// </summary>
    zajZ autoSizeOffSet(OZCDC pDC, int at = 51);
    /// <summary>
    /// The chart element under the point, or null.
    /// </summary>
    OZChartItem contains(double x, double y);
    void paintData(OZCDC pDC);
    OZChartLabel copyLabel();
    OZChartLabel copyLabel(OZContainer p, ChartProperty prop);
    void writeMe(common.io.CJDataOutputStream os, int version);
}
