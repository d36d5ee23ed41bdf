/// <summary>
/// Groups the five lines of a cell border (left, right, top, bottom, diagonal) with an id and a
/// used flag. Callers pick a line by a direction code in SetBorderColor, SetBorderStyle and their
/// getters, and the diagonal direction lives in the diagonal line's optional value. GetHashCode and
/// Equals look only at the five lines, so borders that differ only in id or used still match, which
/// lets equal borders be found in a hash-based collection.
/// </summary>
internal class CellBorder
{
    /// <summary>
    /// Stays -1 until SetID assigns a value.
    /// </summary>
    private int id;
    private BorderLine left = new BorderLine();
    private BorderLine right = new BorderLine();
    private BorderLine top = new BorderLine();
    private BorderLine bottom = new BorderLine();
    private BorderLine diagonal = new BorderLine();

    public bool used;

    // The workbook writer (XLSXBook) reads the diagonal under this name.
    public int GetDirDiagonal() { return XXFbq(); }
    public CellBorder()
    {
        id = -1;
    }

    /// <summary>
    /// Builds new BorderLine copies, so changing the copy's lines leaves the source unchanged; used
    /// is not copied and starts false.
    /// </summary>
    public CellBorder(CellBorder border)
    {
        id = border.id;
        left = new BorderLine(border.left);
        right = new BorderLine(border.right);
        top = new BorderLine(border.top);
        bottom = new BorderLine(border.bottom);
        diagonal = new BorderLine(border.diagonal);
    }

    public int X9xq()
    {
        return id;
    }

    public void SetID(int value)
    {
        id = value;
    }

    public BorderLine XYFbq()
    {
        return left;
    }

    public BorderLine XZFbq()
    {
        return right;
    }

    public BorderLine X1Fbq()
    {
        return top;
    }

    public BorderLine XVFbq()
    {
        return bottom;
    }

    public BorderLine XWFbq()
    {
        return diagonal;
    }

    /// <summary>
    /// Kept in the diagonal line's optional field, so the direction takes part in hashing and
    /// equality.
    /// </summary>
    public void SetDirDiagonal(int dir)
    {
        diagonal.SetOptional(dir);
    }

    public int XXFbq()
    {
        return diagonal.GetOptional();
    }

    /// <summary>
    /// Codes are single values: 1 left, 2 top, 4 right, 8 bottom, 16 diagonal, and 65535 sets the
    /// four sides but not the diagonal. Any other value, including a sum such as 3, changes
    /// nothing.
    /// </summary>
    public void SetBorderColor(int dir, int value)
    {
        switch (dir)
        {
            case 1:
                left.SetColor(value);
                break;
            case 2:
                top.SetColor(value);
                break;
            case 4:
                right.SetColor(value);
                break;
            case 8:
                bottom.SetColor(value);
                break;
            case 16:
                diagonal.SetColor(value);
                break;
            case 65535:
                left.SetColor(value);
                right.SetColor(value);
                top.SetColor(value);
                bottom.SetColor(value);
                break;
        }
    }

    /// <summary>
    /// Returns -1 for any code other than 1, 2, 4, 8 or 16, so 65535 also reads as -1.
    /// </summary>
    public int GetBorderColor(int dir)
    {
        switch (dir)
        {
            case 1:
                return left.X4qq();
            case 2:
                return top.X4qq();
            case 4:
                return right.X4qq();
            case 8:
                return bottom.X4qq();
            case 16:
                return diagonal.X4qq();
            default:
                return -1;
        }
    }

    public void SetBorderStyle(int dir, int value)
    {
        switch (dir)
        {
            case 1:
                left.SetStyle(value);
                break;
            case 2:
                top.SetStyle(value);
                break;
            case 4:
                right.SetStyle(value);
                break;
            case 8:
                bottom.SetStyle(value);
                break;
            case 16:
                diagonal.SetStyle(value);
                break;
            case 65535:
                left.SetStyle(value);
                right.SetStyle(value);
                top.SetStyle(value);
                bottom.SetStyle(value);
                break;
        }
    }

    /// <summary>
    /// Uses the same codes and the same -1 result as GetBorderColor.
    /// </summary>
    public int GetBorderStyle(int dir)
    {
        switch (dir)
        {
            case 1:
                return left.GetStyle();
            case 2:
                return top.GetStyle();
            case 4:
                return right.GetStyle();
            case 8:
                return bottom.GetStyle();
            case 16:
                return diagonal.GetStyle();
            default:
                return -1;
        }
    }

    /// <summary>
    /// Shifts each line's HashValue by a different amount before the XOR, so the same line on
    /// different sides tends to give different values; id and used are left out to agree with
    /// Equals.
    /// </summary>
    public override int GetHashCode()
    {
        return ExportUtil.__shl(left.HashValue(), 1) ^ ExportUtil.__shl(right.HashValue(), 4) ^ ExportUtil.__shl(top.HashValue(), 8) ^ ExportUtil.__shl(bottom.HashValue(), 12) ^ ExportUtil.__shl(diagonal.HashValue(), 16);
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

        // o must be a CellBorder; any other type makes this cast throw.
        CellBorder cvo = (CellBorder)o;
        return left.equals(cvo.left) && right.equals(cvo.right) && top.equals(cvo.top) && bottom.equals(cvo.bottom) && diagonal.equals(cvo.diagonal);
    }
}
