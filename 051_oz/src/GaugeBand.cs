/// <summary>
/// Paints a gauge's coloured band as a filled ring arc inside the bounds rectangle, starting at
/// startAngle and sweeping arcAngle degrees, with a ring width set by thickness.
/// </summary>
internal class GaugeBand : ChartShape
{
    protected int color;
    protected zbjZ bounds;
    protected int startAngle;
    protected int arcAngle;
    protected double thickness;

    public GaugeBand(zbjZ rect, int startAngle, int arcAngle, double thick, int color, ChartProperty p) : base(p)
    {
        this.color = color;
        bounds = rect;
        this.startAngle = startAngle;
        this.arcAngle = arcAngle;
        thickness = thick;
    }

    public override void paintShape(OZCDC pDC)
    {
        // Nothing is painted when XaGq is false or when the colour is -268435456.
        if (!XaGq() || color == -268435456)
        {
            return;
        }
        // A null bounds rectangle also paints nothing.
        if (bounds != null)
        {
            pDC.fillArc2(bounds.xCibQ, bounds.xEibQ, bounds.xDibQ, bounds.xFibQ, startAngle, arcAngle, thickness, color, 255);
        }
    }
}
