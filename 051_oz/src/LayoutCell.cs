/// <summary>
/// One cell of a laid-out table page (LayoutTable): the content placed in it (Xpkcq) and the copy of the
/// content still to place on later pages (Xnkcq), the row of the source table it comes from, its
/// spans (1 each by default), alignments, background and border colours, and its style sheet.
/// </summary>
internal class LayoutCell
{
    private DrawingItem content;
    private ContentList cloneContent;
    private int originalRowIndex;
    private int colSpan = 1;
    private int rowSpan = 1;
    private int verticalAlignment;
    private int horizontalAlignment;
    private bool hasBackColor;
    private int backColor;
    private int borderColor;
    private int borderColorLight;
    private int borderColorDark;
    private string styleSheet = "";

    public void SetContent(DrawingItem value) { content = value; }
    public DrawingItem Xpkcq() { return content; }

    public void SetCloneContent(ContentList value) { cloneContent = value; }
    public ContentList Xnkcq() { return cloneContent; }

    public void SetOriginalRowIndex(int value) { originalRowIndex = value; }

    public void SetColSpan(int value) { colSpan = value; }
    public int Xokcq() { return colSpan; }

    public void SetRowSpan(int value) { rowSpan = value; }
    public int Xrkcq() { return rowSpan; }

    public void SetVerticalAlignment(int value) { verticalAlignment = value; }
    public int Xdkcq() { return verticalAlignment; }

    public void SetHorizontalAlignment(int value) { horizontalAlignment = value; }
    public int Xckcq() { return horizontalAlignment; }

    /// <summary>
    /// Setting a background colour also marks the cell as having one.
    /// </summary>
    public void SetBackColor(int value)
    {
        backColor = value;
        hasBackColor = true;
    }
    public int XBGbq() { return backColor; }
    public bool Xskcq() { return hasBackColor; }

    public void SetBorderColor(int value) { borderColor = value; }
    public void SetBorderColorLight(int value) { borderColorLight = value; }
    public void SetBorderColorDark(int value) { borderColorDark = value; }

    public void SetStyleSheet(string value) { styleSheet = value; }
    public string GetStyleSheet() { return styleSheet; }
}
