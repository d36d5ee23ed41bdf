//  多边形底图填充、描边任务类
internal class ChartPolygon : ChartShape
{
    //字段

    private zajZ[] points;   //点数组
    /// <summary>
    /// This count is kept apart from points.Length and passed unchanged to the drawing helpers.
    /// </summary>
    private int pointCount;   //点数组的长度
    private int fillColor;    //填充使用的颜色
    private int strokeColor;  //描边使用的颜色
    /// <summary>
    /// A value of zero or less turns the outline off.
    /// </summary>
    private double strokeThickness;    //描边的线宽

    //构造函数

    /**
     * 构造函数
     * @param  p---画层对象
     * @param  po---顶点数组
     * @param  cn---顶点数
     * @param  c---底图填充使用的颜色
     * @param  c2---底图描边使用的颜色
     * @param  thick---底图描边的线宽
     */
    public ChartPolygon(ChartProperty p, zajZ[] po, int cn, int c) : this(p, po, cn, c, -268435456, 1) { }
    /// <summary>
    /// The shorter constructors set the stroke to the sentinel and the width to 1, so the
    /// four-argument form draws a fill only.
    /// </summary>
    public ChartPolygon(ChartProperty p, zajZ[] po, int cn, int c, int c2) : this(p, po, cn, c, c2, 1) { }
    public ChartPolygon(ChartProperty p, zajZ[] po, int cn, int c, int c2, double thick) : base(p)
    {
        points = po;
        pointCount = cn;
        fillColor = c;
        strokeColor = c2;
        strokeThickness = thick;
    }

    //方法

    /**
     * 接口函数---画地图的任务
     * @param  pDC---绘图设备
     */
    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq())
        {
            return;
        }
        // There are four cases. With no fill and no usable stroke, nothing is drawn. With no fill,
        // drawPolygon2 draws the outline only. With a fill but no stroke, fillPolygon_4 is used.
        // With both, fillPolygon_5 is used. A stroke is usable only if its color is not the
        // sentinel and its thickness is above 0.
        if (fillColor == -268435456)
        {
            if (strokeColor == -268435456 || strokeThickness <= 0)
            {
                return;
            }
            drawPolygon2(pDC, points, pointCount, strokeColor, strokeThickness);
        }
        else {
            if (strokeColor == -268435456 || strokeThickness <= 0)
            {
                fillPolygon_4(pDC, points, pointCount, fillColor);
            }
            else {
                fillPolygon_5(pDC, points, pointCount, fillColor, strokeColor, strokeThickness);
            }
        }
    }
}
