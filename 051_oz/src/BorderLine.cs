/// <summary>
/// Holds one edge of a cell border as three integers: a color, a style code and an optional value,
/// all zero by default. X8Fbq turns the style code into a name, and HashValue and equals both use
/// all three fields, so lines with equal fields count as the same line. CellBorder keeps five of
/// these and stores the diagonal direction in its diagonal line's optional value.
/// </summary>
internal class BorderLine
{
    private int color;
    private int style;
    private int optional;

    public BorderLine()
    {
        color = 0;
        style = 0;
        optional = 0;
    }

    /// <summary>
    /// Copies all three fields, so later setters on either line leave the other unchanged.
    /// </summary>
    public BorderLine(BorderLine border)
    {
        color = border.color;
        style = border.style;
        optional = border.optional;
    }

    public int X4qq()
    {
        return color;
    }

    public int GetStyle()
    {
        return style;
    }

    public int GetOptional()
    {
        return optional;
    }

    public void SetColor(int value)
    {
        color = value;
    }

    public void SetStyle(int value)
    {
        style = value;
    }

    public void SetOptional(int value)
    {
        optional = value;
    }

    /// <summary>
    /// Maps style codes 0 to 13 to their names, e.g. 5 gives "thick"; any other code, negatives
    /// included, gives "ERROR".
    /// </summary>
    public string X8Fbq()
    {
        switch (style)
        {
            case 0:
                return "none";
            case 1:
                return "thin";
            case 2:
                return "medium";
            case 3:
                return "dashed";
            case 4:
                return "dotted";
            case 5:
                return "thick";
            case 6:
                return "double";
            case 7:
                return "hair";
            case 8:
                return "mediumDashed";
            case 9:
                return "dashDot";
            case 10:
                return "mediumDashDot";
            case 11:
                return "dashDotDot";
            case 12:
                return "mediumDashDotDot";
            case 13:
                return "slantDashDot";
        }

        return "ERROR";
    }

    /// <summary>
    /// Shifts each field by a different amount with ExportUtil.__shl, e.g. color 0, optional 0,
    /// style 1 gives __shl(1, 4) = 16; equal lines give equal values.
    /// </summary>
    public int HashValue()
    {
        return ExportUtil.__shl(color, 16) ^ ExportUtil.__shl(optional, 10) ^ ExportUtil.__shl(style, 4);
    }

    /// <summary>
    /// A plain method, not an override of object.Equals; CellBorder.Equals calls it once for each
    /// of its five lines.
    /// </summary>
    public bool equals(BorderLine o)
    {
        if (this == o)
        {
            return true;
        }

        if (o == null)
        {
            return false;
        }

        BorderLine b = o;
        if (color != b.color)
        {
            return false;
        }

        if (optional != b.optional)
        {
            return false;
        }

        if (style != b.style)
        {
            return false;
        }

        return true;
    }
}
