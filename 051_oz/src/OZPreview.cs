
/*
 * A panel that previews one chart label component, set through SetLabel. Each paint first clears
 * what the panel holds. Then, depending on OZ_USE_CANVAS, it either renders the label into an
 * off-screen bitmap the size of the panel and adds the resulting image, or paints the label
 * straight onto the panel's canvas, clipped to the panel's bounds.
 */
using System.Windows;
using System.Windows.Controls;
using oz.util;
using oz.viewer.ui.util;
using OZBean = UIPanel;
using OZChartWizardFormatLineColor = FormatSheet;
using OZGraphicsBase = OZCDC;
using OZImageCreater = OZBitmap;
using OZObject = ChartLabelComponent;
using OZRect = oz.@internal.OZRect;
using WinAPI = zyuZ;

internal class OZPreview : OZBean
{
    protected OZObject label;

    /// <summary>
    /// The argument is not kept, and label starts null, so SetLabel must be called before paint,
    /// which reads the label's fields.
    /// </summary>
    public OZPreview(OZChartWizardFormatLineColor chartWizardFormatLineColor)
        : base()
    {
        setLayout(null);
        label = null;
    }

    public OZObject GetLabel()
    {
        return label;
    }

    public void SetLabel(OZObject label)
    {
        this.label = label;
    }

    /// <summary>
    /// Leaves the panel it stood in and takes parent as its parent.
    /// </summary>
    public void SetParent(UIPanel parent)
    {
        UIComponent old = getParent();
        if (old is UIPanel && old != parent)
        {
            ((UIPanel)old).remove(this);
        }
        setParent(parent);
    }

    /// <summary>
    /// Removes what the last paint drew.
    /// </summary>
    private void preparePaint()
    {
        getPanel().Children.Clear();
    }

    public override void paint(OZGraphics g)
    {
        // Clearing first keeps repeated paints from piling images or shapes onto the panel.
        preparePaint();

        int x = 0;
        int y = 0;
        double width = getWidth();
        double height = getHeight();
        if (!OZGraphicsBase.OZ_USE_CANVAS)
        {
            OZImageCreater imageCreater = new OZImageCreater((int)width, (int)height, WinAPI.RGB(255, 255, 255));
            Image image = null;
            try
            {
                OZReportTemplate t = label.xmjbQ;
                OZGraphicsBase memGraphics = new OZCanvasDC(t.xQWbQ, true, false, imageCreater.X65bq(), t.X5kbq(), t.xxWbQ, t.Xxkbq(), 72, 1, null);
                // The label draws into the bitmap through its own device context, which is
                // disposed before the image is taken.
                label.paint(memGraphics);
                memGraphics.Dispose();
                image = imageCreater.GetImage(0, 0);
            }
            finally
            {
                // Runs even if painting throws; the exception then propagates and no image is
                // added.
                imageCreater.Dispose();
            }
            if (image != null)
            {
                getPanel().Children.Add(image);
            }
        }
        if (OZGraphicsBase.OZ_USE_CANVAS)
        {
            OZReportTemplate t = label.xmjbQ;
            OZGraphicsBase g1 = new OZCanvasDC(getPanel() as Canvas, t.xQWbQ, false, t.X5kbq(), t.xxWbQ, t.Xxkbq(), 72, 1, null, 1);
            // The clip spans 0,0 to the panel's width and height, so the label cannot draw outside
            // the preview; it is lifted again after painting.
            OZRect r = new OZRect(x, y, x + width, y + height);
            g1.SelectClipRect(r);
            label.paint(g1);
            g1.SelectClipRect(null);
        }
    }

}
