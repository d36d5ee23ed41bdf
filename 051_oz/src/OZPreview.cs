using System.Windows;
using System.Windows.Controls;
using oz.bean;
using oz.bean.report;

using oz.bean.oscontrol;
using oz.bean.event1;
using oz.util;
using oz.viewer.ui.util;
using oz.viewer.bean;

/// <summary>
/// Preview panel that draws the current chart label either into an image or straight onto the
/// canvas.
/// </summary>
internal class OZPreview : OZBean
{
    protected OZObject label;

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

    public override void paint(OZGraphics g)
    {
        // label must be set through SetLabel first; paint dereferences it without a check.
        preparePaint();

        int x = 0;
        int y = 0;
        double width = getWidth();
        double height = getHeight();
        // Without canvas drawing the label is rendered off screen on a white background and the
        // result added as a child image.
        if (!OZGraphicsBase.OZ_USE_CANVAS)
        {
            OZImageCreater imageCreater = new OZImageCreater((int)width, (int)height, WinAPI.RGB(255, 255, 255));
            Image image = null;
            try
            {
                OZMemGraphics memGraphics = new OZMemGraphics(label.bndry.zerox, true, false, imageCreater.getGraphics(), label.bndry.getZoom(), label.bndry.unit, label.bndry.getUnitScale());
                label.paint(memGraphics);
                memGraphics.Dispose();
                image = imageCreater.GetImage(0, 0);
            }
            finally
            {
                // The image creator is released even when painting the label throws.
                imageCreater.Dispose();
            }
            if (image != null)
            {
                (getOriginal() as Canvas).Children.Add(image);
            }
        }
        if (OZGraphicsBase.OZ_USE_CANVAS)
        {
            OZGraphicsBase g1 = new OZMemGraphics(getOriginal() as Canvas, label.bndry.zerox, false, label.bndry.getZoom(), label.bndry.unit, label.bndry.getUnitScale());
            OZRect r = new OZRect(x, y, x + width, y + height);
            // Clip to the panel bounds so the label cannot draw outside it, then clear the clip
            // afterwards.
            g1.SelectClipRect(r);
            label.paint(g1);
            g1.SelectClipRect(null);
        }
    }

}
