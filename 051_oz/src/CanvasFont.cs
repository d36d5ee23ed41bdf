using System.Windows;
using System.Windows.Media;

/// <summary>
/// A font: family (x3vdQ), size in pixels (xUjbQ), style (xTjbQ), weight (x5vdQ) and stretch.
/// The int style of the constructor and setStyle is PLAIN, BOLD, ITALIC or BOLD | ITALIC.
/// </summary>
internal class CanvasFont
{
    public const int PLAIN = 0;
    public const int BOLD = 1;
    public const int ITALIC = 2;

    public FontFamily x3vdQ;
    public double xUjbQ;
    public FontStyle xTjbQ = FontStyles.Normal;
    public FontWeight x5vdQ = FontWeights.Normal;
    public FontStretch stretch = FontStretches.Normal;

    public CanvasFont(string name, int style, double size)
    {
        x3vdQ = new FontFamily(name);
        setStyle(style);
        xUjbQ = size;
    }

    public CanvasFont(FontFamily family, double size, FontStretch stretch, FontWeight weight, FontStyle style)
    {
        x3vdQ = family;
        xUjbQ = size;
        this.stretch = stretch;
        x5vdQ = weight;
        xTjbQ = style;
    }

    public void setStyle(int style)
    {
        x5vdQ = (style & BOLD) != 0 ? FontWeights.Bold : FontWeights.Normal;
        xTjbQ = (style & ITALIC) != 0 ? FontStyles.Italic : FontStyles.Normal;
    }

    public void setSize(double size)
    {
        xUjbQ = size;
    }

    public double getSize()
    {
        return xUjbQ;
    }

    /// <summary>
    /// The same font at another size.
    /// </summary>
    public CanvasFont deriveFont(double size)
    {
        return new CanvasFont(x3vdQ, size, stretch, x5vdQ, xTjbQ);
    }

    /// <summary>
    /// The ascent at this size: the distance from the top of the line to the baseline.
    /// </summary>
    public double X7scq()
    {
        return xUjbQ * x3vdQ.Baseline;
    }

    /// <summary>
    /// The descent at this size: the distance from the baseline to the bottom of the line.
    /// </summary>
    public double X8scq()
    {
        return xUjbQ * (x3vdQ.LineSpacing - x3vdQ.Baseline);
    }
}
