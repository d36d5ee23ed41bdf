/// <summary>
/// A font face: properties (none) and the font name as a length-prefixed UTF-16 string.
/// </summary>
internal class FaceName : HwpRecord
{
    private string fontName = "";

    public FaceName(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_FACE_NAME);
    }

    public void setFontName(string value)
    {
        fontName = value ?? "";
    }

    protected override void flush()
    {
        xJLcQ.WriteByte(0);
        HwpDocInfo.writeString(xJLcQ, fontName);
    }
}

/// <summary>
/// A character shape: face ids, width ratios, spacings, relative sizes and positions for the seven
/// languages (all set alike here), the standard size, the property bits (0 italic, 1 bold, 2-3
/// underline type, 4-7 underline shape, 13 emboss, 15 superscript, 16 subscript, 18-20 strikeout),
/// the shadow gap, and the text, underline, shade, shadow and strikeout colours.
/// </summary>
internal class HwpCharShape : HwpRecord
{
    private short face;
    private byte width = 100;
    private byte spacing;
    private int standardSize = 1000;
    private int properties;
    private int color;
    private int underlineColor;
    private int shadeColor = -1;
    private int shadowColor = 0xB2B2B2;
    private int strikeoutColor;

    public HwpCharShape(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_CHAR_SHAPE);
    }

    private void setBits(int shift, int mask, int value)
    {
        properties = (properties & ~(mask << shift)) | ((value & mask) << shift);
    }

    public void setFace(short value)
    {
        face = value;
    }

    public void setWidth(byte value)
    {
        width = value;
    }

    public void setSpacing(byte value)
    {
        spacing = value;
    }

    public void setStandardSize(int value)
    {
        standardSize = value;
    }

    /// <summary>Italic.</summary>
    public void XHPbq()
    {
        setBits(0, 1, 1);
    }

    /// <summary>Bold.</summary>
    public void XKPbq()
    {
        setBits(1, 1, 1);
    }

    public void setUnderlineType(int type)
    {
        setBits(2, 0x3, type);
    }

    public void setUnderlineShape(int type)
    {
        setBits(4, 0xF, type);
    }

    /// <summary>Strikeout.</summary>
    public void XNPbq()
    {
        setBits(18, 0x7, 1);
    }

    /// <summary>Superscript.</summary>
    public void XQPbq()
    {
        setBits(15, 1, 1);
    }

    /// <summary>Subscript.</summary>
    public void XSPbq()
    {
        setBits(16, 1, 1);
    }

    /// <summary>Emboss.</summary>
    public void XTPbq()
    {
        setBits(13, 1, 1);
    }

    public void setColor(int value)
    {
        color = value;
    }

    public void setUnderlineColor(int value)
    {
        underlineColor = value;
    }

    public void setShadeColor(int value)
    {
        shadeColor = value;
    }

    public void setStrikeoutColor(int value)
    {
        strikeoutColor = value;
    }

    protected override void flush()
    {
        for (int i = 0; i < 7; i++)
        {
            xJLcQ.WriteUInt16(face);
        }
        for (int i = 0; i < 7; i++)
        {
            xJLcQ.WriteByte(width);
        }
        for (int i = 0; i < 7; i++)
        {
            xJLcQ.WriteByte(spacing);
        }
        for (int i = 0; i < 7; i++)
        {
            xJLcQ.WriteByte(100);
        }
        for (int i = 0; i < 7; i++)
        {
            xJLcQ.WriteByte(0);
        }
        xJLcQ.WriteInt32_L(standardSize);
        xJLcQ.WriteUInt32_L(properties);
        xJLcQ.WriteByte(10);
        xJLcQ.WriteByte(10);
        xJLcQ.WriteInt32_L(color);
        xJLcQ.WriteInt32_L(underlineColor);
        xJLcQ.WriteInt32_L(shadeColor);
        xJLcQ.WriteInt32_L(shadowColor);
        xJLcQ.WriteUInt16(0);
        xJLcQ.WriteInt32_L(strikeoutColor);
    }
}

/// <summary>
/// A paragraph shape: the first property word (legacy line spacing type in bits 0-1, horizontal
/// alignment in bits 2-4, English line break in bits 5-6, Korean line break in bit 7, vertical
/// alignment in bits 20-21), margins, indent, spacing above and below, the legacy line spacing, tab,
/// numbering and border ids, border gaps, then the line spacing type and line spacing.
/// </summary>
internal class HwpParagraphShape : HwpRecord
{
    private int properties;
    private int leftMargin;
    private int rightMargin;
    private int indent;
    private int legacyLineSpacing = 160;
    private int lineSpacingType;
    private int lineSpacing = 160;

    public HwpParagraphShape(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_PARA_SHAPE);
    }

    private void setBits(int shift, int mask, int value)
    {
        properties = (properties & ~(mask << shift)) | ((value & mask) << shift);
    }

    public void setLegacyLineSpacingType(int type)
    {
        setBits(0, 0x3, type);
    }

    public void setHorizontalAlign(int hAlign)
    {
        setBits(2, 0x7, hAlign);
    }

    public void setEnglishLineBreakType(int type)
    {
        setBits(5, 0x3, type);
    }

    public void setHangulLineBreakType(int type)
    {
        setBits(7, 0x1, type);
    }

    public void setVerticalAlign(int vAlign)
    {
        setBits(20, 0x3, vAlign);
    }

    public void setLeftMargin(int value)
    {
        leftMargin = value;
    }

    public void setRightMargin(int value)
    {
        rightMargin = value;
    }

    public void setIndent(int value)
    {
        indent = value;
    }

    public void setLegacyLineSpacing(int value)
    {
        legacyLineSpacing = value;
    }

    public void setLineSpacingType(int type)
    {
        lineSpacingType = type;
    }

    public void setLineSpacing(int value)
    {
        lineSpacing = value;
    }

    protected override void flush()
    {
        xJLcQ.WriteUInt32_L(properties);
        xJLcQ.WriteInt32_L(leftMargin);
        xJLcQ.WriteInt32_L(rightMargin);
        xJLcQ.WriteInt32_L(indent);
        xJLcQ.WriteInt32_L(0);
        xJLcQ.WriteInt32_L(0);
        xJLcQ.WriteInt32_L(legacyLineSpacing);
        xJLcQ.WriteUInt16(0);
        xJLcQ.WriteUInt16(0);
        xJLcQ.WriteUInt16(0);
        for (int i = 0; i < 4; i++)
        {
            xJLcQ.WriteInt16_L(0);
        }
        xJLcQ.WriteUInt32_L(0);
        xJLcQ.WriteUInt32_L(lineSpacingType & 0x1F);
        xJLcQ.WriteUInt32_L(lineSpacing);
    }
}

/// <summary>
/// A border and fill: properties, the four borders (left, right, top, bottom: type, thickness,
/// colour each), the diagonal (none) and the fill (FillInfo).
/// </summary>
internal class HwpBorderFill : HwpRecord
{
    private int[] types = new int[4];
    private int[] thicknesses = new int[4];
    private int[] colors = new int[4];
    private FillInfo fillInfo = new FillInfo();

    public HwpBorderFill(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_BORDER_FILL);
    }

    /// <summary>
    /// direction 1 left, 2 right, 3 top, 4 bottom; 0 sets all four.
    /// </summary>
    private static void setSide(int[] sides, int direction, int value)
    {
        for (int i = 0; i < 4; i++)
        {
            if (direction == 0 || direction == i + 1)
            {
                sides[i] = value;
            }
        }
    }

    public void setBorderType(int direction, int type)
    {
        setSide(types, direction, type);
    }

    public void setBorderThickness(int direction, int thickness)
    {
        setSide(thicknesses, direction, thickness);
    }

    public void setBorderColor(int direction, int color)
    {
        setSide(colors, direction, color);
    }

    public FillInfo XGPbq()
    {
        return fillInfo;
    }

    protected override void flush()
    {
        xJLcQ.WriteUInt16(0);
        for (int i = 0; i < 4; i++)
        {
            xJLcQ.WriteByte(types[i]);
            xJLcQ.WriteByte(thicknesses[i]);
            xJLcQ.WriteInt32_L(colors[i]);
        }
        xJLcQ.WriteByte(0);
        xJLcQ.WriteByte(0);
        xJLcQ.WriteInt32_L(0);
        fillInfo.writeToStream(xJLcQ);
    }
}

/// <summary>
/// A binary item: its type (0 linked file, 1 embedded, 2 storage) in the low bits of the properties,
/// then for a link the file path, otherwise the item id and the extension. Embedded data comes from
/// setSourceData or, when there is none, is read from the source path when the document is saved.
/// </summary>
internal class HwpBinData : HwpRecord
{
    private short id;
    private int type;
    private string sourcePath = "";
    private string extension = "";
    private OZMemoryStream data;

    public HwpBinData(HwpRecord parent, short id) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_BIN_DATA);
        this.id = id;
    }

    public void setType(int value)
    {
        type = value;
    }

    public int getType()
    {
        return type;
    }

    /// <summary>
    /// The extension is taken from the path unless data with its own extension was given.
    /// </summary>
    public void setSourcePath(string path)
    {
        sourcePath = path ?? "";
        if (data == null)
        {
            extension = System.IO.Path.GetExtension(sourcePath).TrimStart('.');
        }
    }

    public void setSourceData(string extension, byte[] buf, int offset, int length)
    {
        this.extension = extension ?? "";
        data = new OZMemoryStream();
        data.Write(buf, offset, length);
    }

    public short XyPbq()
    {
        return id;
    }

    public string XBPbq()
    {
        return extension;
    }

    public OZMemoryStream XAPbq()
    {
        return data;
    }

    public string XCPbq()
    {
        return sourcePath;
    }

    protected override void flush()
    {
        xJLcQ.WriteUInt16(type & 0xF);
        if (type == 0)
        {
            HwpDocInfo.writeString(xJLcQ, sourcePath);
            HwpDocInfo.writeString(xJLcQ, sourcePath);
        }
        else
        {
            xJLcQ.WriteUInt16(id);
            HwpDocInfo.writeString(xJLcQ, extension);
        }
    }
}
