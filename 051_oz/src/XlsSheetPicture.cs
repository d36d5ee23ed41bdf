using NPOI.HSSF.Record;

/// <summary>
/// A picture placed on a sheet: the workbook picture it shows (found by file name), its border
/// line (colour, style, type, width, drawn or not), the crop of each side and an optional
/// transparent colour.
/// </summary>
internal class XlsSheetPicture : XlsDrawingObject
{
    private byte[] pictureName;
    private XlsPicture picture;
    private int lineColor;
    private int lineStyle;
    private int lineType;
    private double lineWidth = 0.75;
    private bool line;
    private int cropFromLeft;
    private int cropFromTop;
    private int cropFromRight;
    private int cropFromBottom;
    private bool hasTransparent;
    private int transparentColor;

    public XlsSheetPicture(zkoZ Collection)
        : base(Collection)
    {
    }

    /// <summary>
    /// Links the object to the workbook picture stored under this file name: the picture gains a
    /// reference (the one shown before loses it) and xh4bQ takes its number. A name with no stored
    /// picture keeps the previous number.
    /// </summary>
    public void setPictureName(byte[] value)
    {
        if (picture != null)
        {
            picture.setRefCount(picture.getRefCount() - 1);
        }
        picture = null;
        pictureName = value;
        XlsSheetPictures owner = (XlsSheetPictures)Xptbq();
        if (owner != null)
        {
            picture = owner.getXLSPictures().PictureByFilename(zyuZ.MBStringToString(value));
            if (picture != null)
            {
                picture.setRefCount(picture.getRefCount() + 1);
                xh4bQ = picture.getItemID();
            }
        }
    }

    public int getLineColor() { return lineColor; }
    public void setLineColor(int value) { lineColor = value; }
    public int getLineStyle() { return lineStyle; }
    public void setLineStyle(int value) { lineStyle = value; }
    public int getLineType() { return lineType; }
    public void setLineType(int value) { lineType = value; }
    public double getLineWidth() { return lineWidth; }
    public void setLineWidth(double value) { lineWidth = value; }
    public bool getLine() { return line; }
    public void setLine(bool value) { line = value; }
    public void setCropFromLeft(int value) { cropFromLeft = value; }
    public void setCropFromTop(int value) { cropFromTop = value; }
    public void setCropFromRight(int value) { cropFromRight = value; }
    public void setCropFromBottom(int value) { cropFromBottom = value; }

    public int Picture_getTransparentColor()
    {
        return transparentColor;
    }

    /// <summary>
    /// Any colour, 0 included, turns transparency on.
    /// </summary>
    public void Picture_setTransparentColor(int value)
    {
        hasTransparent = true;
        transparentColor = value;
    }
}
