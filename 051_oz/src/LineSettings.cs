/// <summary>
/// Holds one line's colour, compound style, dash code, width and border flag, and turns the style
/// and dash codes into DrawingML keyword strings. Width is kept in EMUs, at 12700 per point. The
/// point setter and the point getter both convert through that factor, and the Get* wrappers
/// forward to the short-named getters.
/// </summary>
class LineSettings
{
    private int color;
    private int style;
    private int dash;
    /// <summary>
    /// Width in EMUs; 12700 EMUs make one point.
    /// </summary>
    private int widthEmu;
    private bool drawBorder;

    // The workbook writer (XLSXBook) reads the line under these names.
    public int GetLineColor() { return X4qq(); }
    public int GetLineStyle() { return X7Fbq(); }
    public int GetDash() { return X8Gbq(); }
    /// <summary>
    /// Goes through XcHbq, so the result is whole points with any fraction dropped.
    /// </summary>
    public int GetWeightInPt() { return XcHbq(); }
    public bool GetDrawBorder() { return XaHbq(); }

    /// <summary>
    /// Defaults are colour 0, style 0 (sng), dash 0 (solid), width 0 and no border.
    /// </summary>
    public LineSettings()
    {
        color = 0;
        style = 0;
        dash = 0;
        widthEmu = 0;
        drawBorder = false;
    }

    public int X4qq()
    {
        return color;
    }
    public int X7Fbq()
    {
        return style;
    }
    public int X8Gbq()
    {
        return dash;
    }
    public int XbHbq()
    {
        return widthEmu;
    }
    /// <summary>
    /// Integer division drops partial points: 19050 EMU (1.5 pt) gives 1, and any width under 12700
    /// gives 0.
    /// </summary>
    public int XcHbq()
    {
        return widthEmu / 12700;
    }
    public bool XaHbq()
    {
        return drawBorder;
    }

    public void SetColor(int value)
    {
        color = value;
    }
    public void SetStyle(int value)
    {
        style = value;
    }
    public void SetDash(int value)
    {
        dash = value;
    }
    /// <summary>
    /// The cast truncates toward zero, so 0.75 pt gives 9525 EMU and any fraction of an EMU is
    /// lost.
    /// </summary>
    public void SetWidthPt(double value)
    {
        widthEmu = (int)(value * 12700);
    }
    public void SetWidthEMU(int value)
    {
        widthEmu = value;
    }
    public void SetDrawBorder(bool value)
    {
        drawBorder = value;
    }

    /// <summary>
    /// Maps dash codes 0–10 onto DrawingML preset dash names; any other code returns the text ERROR
    /// instead of a keyword.
    /// </summary>
    public string X9Gbq()
    {
        switch (dash)
        {
            case 6:
                return "dash";
            case 8:
                return "dashDot";

            case 5:
                return "dot";

            case 7:
                return "lgDash";
            case 9:
                return "lgDashDot";
            case 10:
                return "lgDashDotDot";

            case 0:
                return "solid";

            case 1:
                return "sysDash";
            case 3:
                return "sysDashDot";
            case 4:
                return "sysDashDotDot";

            case 2:
                return "sysDot";

            default:
                return "ERROR";
        }
    }

    /// <summary>
    /// Maps style codes 0–4 onto DrawingML compound line names, with sng for the default 0; any
    /// other code returns ERROR.
    /// </summary>
    public string X8Fbq()
    {

        switch (style)
        {
            case 1:
                return "dbl";

            case 0:
                return "sng";

            case 2:
                return "thickThin";
            case 3:
                return "thinThick";
            case 4:
                return "tri";

            default:
                return "ERROR";
        }
    }


}
