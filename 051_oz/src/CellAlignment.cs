/// <summary>
/// Holds one cell's alignment settings: horizontal and vertical codes, indent, text rotation, and
/// the shrink-to-fit and wrap flags. New instances start from fixed defaults or copy another
/// instance field by field. Rotation is stored in an encoded form, with setter and getter
/// converting both ways. A static helper turns the alignment codes into attribute strings, and the
/// hash-style value and equals both cover every field.
/// </summary>
internal class CellAlignment
{
    private int horizontal;
    private int vertical;
    private int indent;
    private int textRotation;
    private bool shrinkToFit;
    private bool wrapText;

    // The workbook writer (XLSXBook) reads the alignment under these names.
    public int getHorizontal() { return XEFbq(); }
    public int getVertical() { return XHFbq(); }

    public CellAlignment()
    {
        horizontal = 0;
        // Vertical code 1 maps to "center" in GetAttributeValue, so new cells default to general
        // horizontal and centered vertical alignment.
        vertical = 1;
        indent = 0;
        textRotation = 0;
        shrinkToFit = false;
        wrapText = false;
    }

    /// <summary>
    /// Reads every field of align directly, so a null argument throws NullReferenceException.
    /// </summary>
    public CellAlignment(CellAlignment align)
    {
        horizontal = align.horizontal;
        vertical = align.vertical;
        indent = align.indent;
        textRotation = align.textRotation;
        shrinkToFit = align.shrinkToFit;
        wrapText = align.wrapText;
    }

    public int XEFbq()
    {
        return horizontal;
    }

    public void SetHorizontal(int value)
    {
        horizontal = value;
    }

    public int XHFbq()
    {
        return vertical;
    }

    public void SetVertical(int value)
    {
        vertical = value;
    }

    public int GetIndent()
    {
        return indent;
    }

    public void SetIndent(int value)
    {
        indent = value;
    }

    public bool GetShrinkToFit()
    {
        return shrinkToFit;
    }

    public void SetShrinkToFit(bool value)
    {
        shrinkToFit = value;
    }

    public bool GetWrapText()
    {
        return wrapText;
    }

    public void SetWrapText(bool value)
    {
        wrapText = value;
    }

    /// <summary>
    /// The flag picks the horizontal or the vertical table, and codes outside either table yield
    /// "none"; for example (false, 2) gives "bottom" and (true, 9) gives "none".
    /// </summary>
    public static string GetAttributeValue(bool horizontal, int attributeType)
    {
        int num;
        if (horizontal)
        {
            num = attributeType;
            switch (num)
            {
                case 0:
                    return "general";
                case 1:
                    return "left";
                case 2:
                    return "center";
                case 3:
                    return "right";
                case 4:
                    return "fill";
                case 5:
                    return "justify";
                case 6:
                    return "centerContinuous";
                case 7:
                    return "distributed";
                default:
                    return "none";
            }
        }
        num = attributeType;
        switch (num)
        {
            case 0:
                return "top";
            case 1:
                return "center";
            case 2:
                return "bottom";
            case 3:
                return "justify";
            case 4:
                return "distributed";
            default:
                return "none";
        }
    }

    public int XGFbq()
    {
        return textRotation;
    }

    /// <summary>
    /// Reverses the encoding from SetTextRotation: stored 180 reads back as -90 and stored 255 as
    /// 360, while XGFbq returns the raw stored value.
    /// </summary>
    public int GetTextRotation()
    {
        if (textRotation == 180)
        {
            return -90;
        }
        if (textRotation == 255)
        {
            return 360;
        }
        return textRotation;
    }

    public void SetTextRotation(int value)
    {
        // -90 is stored as 90 - (-90) = 180.
        if (value == -90)
        {
            textRotation = 90 - value;
        }
        else if (value == 360)
        {
            textRotation = 255;
        }
        else
        {
            textRotation = value;
        }
    }

    public int XIFbq()
    {
        // XORs each field shifted to its own offset, with the flags as fixed bits; default values
        // give 1 << 7 = 128.
        return (horizontal << 3) ^ (vertical << 7) ^ (indent << 19) ^ (textRotation << 25) ^ (shrinkToFit ? 4096 : 0) ^ (wrapText ? 2097152 : 0);
    }

    public bool equals(CellAlignment o)
    {
        if ((object)this == (object)o)
        {
            return true;
        }
        if (o == null)
        {
            return false;
        }
        var other = o;
        // Compares the stored rotation, so values that encode alike, such as -90 and 180, count as
        // equal.
        return horizontal == other.horizontal && vertical == other.vertical && indent == other.indent && textRotation == other.textRotation && shrinkToFit == other.shrinkToFit && wrapText == other.wrapText;
    }
}
