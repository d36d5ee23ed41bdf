/// <summary>
/// Holds one cell's value, its formula text and a CellFormat reference, with cellType naming the
/// current value by a CELLTYPE code. Each setter stores its value and sets the matching code, and
/// the formula setters also set isFormula.
/// </summary>
internal class CellData
{
    private StringEntry stringValue;
    private int cellType;
    private double numberValue;
    private bool isFormula;
    private CellFormat format;
    private string formula = "";

    public CellData()
    {
        format = null;
        cellType = 0;
        numberValue = 0;
        isFormula = false;
        formula = "";
    }

    public CellFormat GetFormat()
    {
        return format;
    }

    public void SetFormat(CellFormat value)
    {
        format = value;
    }

    public StringEntry GetStringValue()
    {
        return stringValue;
    }

    public double GetNumberValue()
    {
        return numberValue;
    }

    public int GetCellType()
    {
        return cellType;
    }

    public bool IsFormula()
    {
        return isFormula;
    }

    public string GetFormula()
    {
        return formula;
    }

    /// <summary>
    /// Null stores EMPTY rather than STRING, e.g. SetStringValue(null) leaves cellType 0.
    /// </summary>
    public void SetStringValue(StringEntry value)
    {
        stringValue = value;
        if (value == null)
        {
            cellType = 0;
        }
        else
        {
            cellType = 2;
        }
    }

    /// <summary>
    /// Leaves isFormula and formula as they were.
    /// </summary>
    public void SetNumberValue(double value)
    {
        numberValue = value;
        cellType = 1;
    }

    public void SetNumberFormula(string formula, double value)
    {
        this.formula = formula;
        isFormula = true;
        numberValue = value;
        cellType = 6;
    }

    /// <summary>
    /// A null result gives EMPTY even though isFormula is now true.
    /// </summary>
    public void SetStringFormula(string formula, StringEntry value)
    {
        this.formula = formula;
        isFormula = true;
        stringValue = value;
        if (value == null)
        {
            cellType = 0;
        }
        else
        {
            cellType = 7;
        }
    }

    /// <summary>
    /// Resets the format, number, type and formula but keeps the stringValue reference; with
    /// cellType 0 the cell reads as empty.
    /// </summary>
    public void Clear()
    {
        format = null;
        numberValue = 0;
        cellType = 0;
        isFormula = false;
        formula = "";
    }
}

/// <summary>
/// The cell type codes of CellData.
/// </summary>
internal static class CELLTYPE
{
    public const int EMPTY = 0;
    public const int NUMBER = 1;
    public const int STRING = 2;
    /// <summary>A formula with a number result.</summary>
    public const int FORMULA1 = 6;
    /// <summary>A formula with a string result.</summary>
    public const int FORMULA2 = 7;
}
