/// <summary>
/// A defined name of the workbook as the NAME record takes it: the name, the option flags (XWkbq),
/// the sheet index of the name (X1Dbq), the sheet it is local to (Xmrbq, 0 for the workbook) and
/// the formula bytes (XAAbq, Xkrbq long).
/// </summary>
class XlsWorkbookName
{
    private string name = "";
    private int options;
    private int sheetIndex;
    private int localSheet;
    private byte[] formula = new byte[0];

    public string getName() { return name; }
    public void setName(string value) { name = value ?? ""; }
    public int XWkbq() { return options; }
    public void setOptions(int value) { options = value; }
    public int X1Dbq() { return sheetIndex; }
    public void setSheetIndex(int value) { sheetIndex = value; }
    public int Xmrbq() { return localSheet; }
    public void setLocalSheet(int value) { localSheet = value; }
    public byte[] XAAbq() { return formula; }
    public int Xkrbq() { return formula.Length; }
    public void setFormula(byte[] value) { formula = value ?? new byte[0]; }
}

/// <summary>
/// A name of an external workbook as the EXTERNNAME record takes it: the name, the option flags
/// (XWkbq) and the formula bytes (XAAbq, Xkrbq long).
/// </summary>
class zApZ
{
    private string name = "";
    private int options;
    private byte[] formula = new byte[0];

    public string getName() { return name; }
    public void setName(string value) { name = value ?? ""; }
    public int XWkbq() { return options; }
    public void setOptions(int value) { options = value; }
    public byte[] XAAbq() { return formula; }
    public int Xkrbq() { return formula.Length; }
    public void setFormula(byte[] value) { formula = value ?? new byte[0]; }
}

/// <summary>
/// A reference of the EXTERNSHEET record: the supporting book (XaBbq) and the first and last sheet
/// in it (X8Abq, X9Abq).
/// </summary>
class zBpZ
{
    private int supBook;
    private int firstSheet;
    private int lastSheet;

    public int XaBbq() { return supBook; }
    public void setSupBook(int value) { supBook = value; }
    public int X8Abq() { return firstSheet; }
    public void setFirstSheet(int value) { firstSheet = value; }
    public int X9Abq() { return lastSheet; }
    public void setLastSheet(int value) { lastSheet = value; }
}
