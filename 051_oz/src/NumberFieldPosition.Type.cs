/// <summary>
/// Where one field of a formatted number lies in the output: xwsQ is the field (0 the integer
/// part, 1 the fraction), xohdQ its first and xnhdQ its end position.
/// </summary>
internal class NumberFieldPosition
{
    public int xwsQ;
    public int xohdQ;
    public int xnhdQ;
}
