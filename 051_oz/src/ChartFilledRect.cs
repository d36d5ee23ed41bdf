//  底图整体底色填充任务类
class ChartFilledRect : ChartShape
{
    //字段

    private int fillColor;    //填充颜色
    private zbjZ clipRect;   //地图裁剪边界矩形坐标

    //构造函数

    /**
     * 构造函数
     * @param  r---地图裁剪边界矩形坐标
     * @param  c---地图底色
     * @param  p---画层对象
     */
    public ChartFilledRect(zbjZ r, int c, ChartProperty p) : base(p)
    {
        fillColor = c;
        clipRect = r;
    }

    //方法

    /**
     * 接口函数---绘制地图底色的任务
     * @param  pDC---绘图设备
     */
    public override void paintShape(OZCDC pDC)
    {
        if (!XaGq())
        {
            return;
        }
        // The no-color marker leaves the background unpainted.
        if (fillColor == -268435456)
        {
            return;
        }
        // The fill covers the clip rectangle, starting at its origin and using its width and
        // height.
        pDC.FillSolidRect(clipRect.xCibQ, clipRect.xEibQ, clipRect.XaEq(), clipRect.XWDq(), fillColor);
    }
}
