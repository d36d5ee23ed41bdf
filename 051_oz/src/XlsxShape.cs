/// <summary>
/// Holds one drawing shape's settings: cell anchor and offset, geometry code, line colour, compound
/// style, dash and width, fill colour and style, rounding value, vertical flip and an arrowhead at
/// each end. Line width is stored in EMUs at 12700 per point. The string getters turn the integer
/// codes into DrawingML keywords and return ERROR or NOT SUPPORT for unknown codes. The Get*
/// wrappers forward to the short-named getters.
/// </summary>
class XlsxShape
{
    private int id = 0;
    private string shapeName = "";
    private int shapeType;
    private int lineColor;
    private int lineStyle;
    private int lineDash;
    private int lineWidthEmu;
    private int fillColor;
    private int fillStyle;
    /// <summary>
    /// Starts at -1 and is only stored by SetRoundAngle and returned by XLHbq.
    /// </summary>
    private int roundAngle;
    private bool flipV = false;

    private bool drawFill;
    private bool drawLine;
    private CellAnchor anchor = new CellAnchor(); //로컬 앵커
    private CellAnchor anchorOffset = new CellAnchor(); //앵커 오프셋

    private int headArrowType;
    private int headArrowLength;

    private int headArrowWidth;

    private int tailArrowType;
    private int tailArrowLength;
    private int tailArrowWidth;

    /// <summary>
    /// Defaults to a solid, single, zero-width line with colour 0 and fill colour 0, both fill and
    /// line drawn, no flip and shape type 0, which XOHbq reports as NOT SUPPORT until SetShapeType
    /// is called.
    /// </summary>
    public XlsxShape(int col1, int row1, int col2, int row2)
        : base()
    {
        id = 0;
        shapeName = "Shape 1";
        lineColor = 0;
        lineStyle = 0;
        lineDash = 0;
        lineWidthEmu = 0;
        fillColor = 0;
        fillStyle = 0;
        roundAngle = (-1);
        shapeType = 0;
        drawFill = true;
        drawLine = true;
        flipV = false;

        // The anchor takes col1, row1 as its start cell and col2, row2 as its end cell; the offset
        // anchor stays as constructed until SetOffset is called.
        anchor.SetStartCol(col1);
        anchor.SetStartRow(row1);
        anchor.SetEndCol(col2);
        anchor.SetEndRow(row2);

        //head arrow
        headArrowType = 0;
        // With type 0, width 1 and length 1, the GetArrow*Name methods read back none and med for
        // both ends.
        headArrowWidth = 1;
        headArrowLength = 1;

        //tail arrow
        tailArrowType = 0;
        tailArrowWidth = 1;
        tailArrowLength = 1;
    }

    public int X9xq()
    {
        return id;
    }

    public void SetID(int value)
    {
        this.id = value;
    }

    public string XMHbq()
    {
        return shapeName;
    }

    public void SetShapeName(string value)
    {
        this.shapeName = value;
    }

    public CellAnchor XgHbq()
    {
        return anchor;
    }

    public CellAnchor XKHbq()
    {
        return anchorOffset;
    }

    // The workbook writer (XLSXBook) reads the shape's line and fill under these names.
    public int GetLineColor() { return XDHbq(); }
    public int GetLineStyle() { return XGHbq(); }
    public int GetLineDash() { return XEHbq(); }
    public double GetLineWeightInPt() { return XJHbq(); }
    public int GetFillColor() { return XxHbq(); }
    public int GetFillStyle() { return XyHbq(); }
    public bool GetDrawFill() { return XvHbq(); }
    public bool GetDrawLine() { return XwHbq(); }

    public int XDHbq()
    {
        return lineColor;
    }
    public int XGHbq()
    {
        return lineStyle;
    }
    public int XEHbq()
    {
        return lineDash;
    }
    public int XIHbq()
    {
        return lineWidthEmu;
    }
    /// <summary>
    /// Divides as a double, so 19050 EMU gives 1.5 points, where LineSettings.GetWeightInPt
    /// truncates the same width to 1.
    /// </summary>
    public double XJHbq()
    {
        return lineWidthEmu / 12700d;
    }

    public void SetLineColor(int value)
    {
        lineColor = value;
    }
    public void SetLineStyle(int value)
    {
        lineStyle = value;
    }
    public void SetLineDash(int value)
    {
        lineDash = value;
    }
    /// <summary>
    /// The cast drops any fraction of an EMU: 1.5 pt gives 19050, and 0.00001 pt gives 0.
    /// </summary>
    public void SetLineWidthPt(double value)
    {
        this.lineWidthEmu = (int)(value * 12700);
    }
    public void SetLineWidthEMU(int value)
    {
        lineWidthEmu = value;
    }

    public int XxHbq()
    {
        return fillColor;
    }
    public int XyHbq()
    {
        return fillStyle;
    }

    public void SetFillColor(int value)
    {
        fillColor = value;
    }
    public void SetFillStyle(int value)
    {
        fillStyle = value;
    }
    public int XLHbq()
    {
        return roundAngle;
    }
    public void SetRoundAngle(int value)
    {
        roundAngle = value;
    }
    public int XNHbq()
    {
        return shapeType;
    }
    public void SetShapeType(int value)
    {
        shapeType = value;
    }

    public bool XvHbq()
    {
        return drawFill;
    }
    public void SetDrawFill(bool value)
    {
        drawFill = value;
    }
    public bool XwHbq()
    {
        return drawLine;
    }
    public void SetDrawLine(bool value)
    {
        drawLine = value;
    }

    public bool XzHbq()
    {
        return flipV;
    }

    public void SetFlipV(bool value)
    {
        flipV = value;
    }

    /// <summary>
    /// The GetArrow*Name methods read these head values when isStart is false. Width and length map
    /// for codes 0–2 and type for codes 0–5; any other code reads back as ERROR.
    /// </summary>
    public void SetHeadArrow(int type, int width, int length)
    {
        headArrowType = type;
        headArrowWidth = width;
        headArrowLength = length;
    }

    /// <summary>
    /// The GetArrow*Name methods read these tail values when isStart is true.
    /// </summary>
    public void SetTailArrow(int type, int width, int length)
    {
        tailArrowType = type;
        tailArrowWidth = width;
        tailArrowLength = length;
    }

    public int XBHbq()
    {
        return headArrowType;
    }

    public int XQHbq()
    {
        return tailArrowType;
    }

    public int XCHbq()
    {
        return headArrowWidth;
    }

    public int XRHbq()
    {
        return tailArrowWidth;
    }

    public int XAHbq()
    {
        return headArrowLength;
    }

    public int XPHbq()
    {
        return tailArrowLength;
    }

    /// <summary>
    /// Uses the same code-to-dash table as LineSettings.X9Gbq, so both classes give the same
    /// keyword for a given code.
    /// </summary>
    public string XFHbq()
    {
        switch (lineDash)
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
    /// Gives compound line keywords for codes 0–4, matching LineSettings.X8Fbq.
    /// </summary>
    public string XHHbq()
    {

        switch (lineStyle)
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

    /// <summary>
    /// Only codes 1, 2, 3 and 20 name a preset geometry; every other code, including the default 0,
    /// returns NOT SUPPORT.
    /// </summary>
    public string XOHbq()
    {
        switch (shapeType)
        {
            case 1:
                return "rect";

            case 2:
                return "roundRect";

            case 3:
                return "ellipse";

            case 20:
                return "line";

            default:
                return "NOT SUPPORT";
        }
    }

    /// <summary>
    /// isStart true reads the tail arrow type and false reads the head arrow type; the width and
    /// length methods below choose their fields the same way.
    /// </summary>
    public string GetArrowTypeName(bool isStart)
    {
        int type;

        if (isStart)
            type = tailArrowType;
        else
            type = headArrowType;

        switch (type)
        {
            case 3:
                return "diamond";
            case 1:
                return "triangle";
            case 5:
                return "arrow";
            case 4:
                return "oval";
            case 2:
                return "stealth";
            case 0:
                return "none";
            default:
                return "ERROR";
        }
    }

    /// <summary>
    /// Uses the same 0–2 table as GetArrowLengthName, so the default 1 gives med in both.
    /// </summary>
    public string GetArrowWidthName(bool isStart)
    {
        int type;

        if (isStart)
            type = tailArrowWidth;
        else
            type = headArrowWidth;

        switch (type)
        {
            case 0:
                return "sm";
            case 1:
                return "med";
            case 2:
                return "lg";

            default:
                return "ERROR";
        }
    }

    public string GetArrowLengthName(bool isStart)
    {
        int type;

        if (isStart)
            type = tailArrowLength;
        else
            type = headArrowLength;

        switch (type)
        {
            case 0:
                return "sm";
            case 1:
                return "med";
            case 2:
                return "lg";
            default:
                return "ERROR";
        }
    }

    /// <summary>
    /// Fills anchorOffset in the same start/end order that the constructor uses for anchor, and
    /// leaves the main anchor unchanged.
    /// </summary>
    public void SetOffset(int col1, int row1, int col2, int row2)
    {
        anchorOffset.SetStartCol(col1);
        anchorOffset.SetStartRow(row1);
        anchorOffset.SetEndCol(col2);
        anchorOffset.SetEndRow(row2);
    }
}
