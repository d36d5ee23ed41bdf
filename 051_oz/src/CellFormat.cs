/*
 * Combines a font, fill, border, number format and alignment into one cell style, with an id and a
 * used flag. Setters and getters only store and return references. GetHashCode and Equals look at
 * the five parts and ignore id and used, so equal styles can be matched in a hash-based
 * collection. The copy constructor shares every part except the alignment.
 */
using System;

internal class CellFormat
{
    private int id;
    /// <summary>
    /// Not null unless SetAlign is given null; GetHashCode and Equals call into it without a check.
    /// </summary>
    private CellAlignment align = new CellAlignment();

    public bool used;
    public ExcelFont font;
    public ExcelFill fill;
    public CellBorder border;
    public StringEntry numFmt;

    // The workbook writer (XLSXBook) reads the format's parts under these names.
    public CellAlignment getAlignment() { return XOGbq(); }
    public ExcelFill getFill() { return XQGbq(); }
    public CellBorder getBorder() { return XPGbq(); }
    public StringEntry getNumFmt() { return XRGbq(); }
    public CellFormat()
    {
        id = -1;
        font = null;
        fill = null;
        border = null;
        numFmt = null;
    }

    /// <summary>
    /// font, fill, border and numFmt are shared with the source, so changing one of those objects
    /// affects both formats; only the alignment gets its own copy.
    /// </summary>
    public CellFormat(CellFormat format)
    {
        id = format.id;
        font = format.font;
        fill = format.fill;
        align = new CellAlignment(format.align);
        border = format.border;
        numFmt = format.numFmt;
    }

    public void SetID(int value)
    {
        id = value;
    }

    public int GetID()
    {
        return id;
    }

    public void SetFont(ExcelFont value)
    {
        font = value;
    }

    public ExcelFont Xlubq()
    {
        return font;
    }

    public void SetFill(ExcelFill value)
    {
        fill = value;
    }

    public ExcelFill XQGbq()
    {
        return fill;
    }

    public void SetBorder(CellBorder value)
    {
        border = value;
    }

    public CellBorder XPGbq()
    {
        return border;
    }

    public void SetNumFmt(StringEntry value)
    {
        numFmt = value;
    }

    public StringEntry XRGbq()
    {
        return numFmt;
    }

    public void SetAlign(CellAlignment value)
    {
        align = value;
    }

    public CellAlignment XOGbq()
    {
        return align;
    }

    /// <summary>
    /// Each null part counts as 0; numFmt goes through StringEntry.HashValue, which mixes its id
    /// and its text.
    /// </summary>
    public override int GetHashCode()
    {
        return ExportUtil.__shl(font != null ? font.GetHashCode() : 0, 3) ^ ExportUtil.__shl(fill != null ? fill.GetHashCode() : 0, 7) ^ ExportUtil.__shl(border != null ? border.GetHashCode() : 0, 7) ^ ExportUtil.__shl(numFmt != null ? numFmt.HashValue() : 0, 24) ^ ExportUtil.__shl(align.XIFbq(), 19);
    }

    public override bool Equals(object o)
    {
        if (this == o)
        {
            return true;
        }

        if (o == null)
        {
            return false;
        }

        // o must be a CellFormat, or this cast throws.
        CellFormat kyw = (CellFormat)o;
        // numFmt.Equals falls back to object.Equals, as StringEntry does not override it, so
        // number formats match only when they are the same entry object.
        return (font != null ? font.Equals(kyw.font) : kyw.font == null)
            && (fill != null ? fill.Equals(kyw.fill) : kyw.fill == null)
            && (border != null ? border.Equals(kyw.border) : kyw.border == null)
            && (numFmt != null ? numFmt.Equals(kyw.numFmt) : kyw.numFmt == null)
            && align.equals(kyw.align);
    }
}
