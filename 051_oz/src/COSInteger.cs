/// <summary>
/// A PDF integer. The values -100 to 256 are shared instances, so get gives the same object for
/// them; xfNcQ is zero.
/// </summary>
class COSInteger : COSNumber
{
    private const int LOW = -100;
    private const int HIGH = 256;
    private static readonly COSInteger[] STATIC = new COSInteger[HIGH - LOW + 1];

    public static readonly COSInteger xfNcQ = get(0);

    private readonly long value;

    private COSInteger(long val)
    {
        value = val;
    }

    public static COSInteger get(long val)
    {
        if (LOW <= val && val <= HIGH)
        {
            int index = (int)val - LOW;
            if (STATIC[index] == null)
            {
                STATIC[index] = new COSInteger(val);
            }
            return STATIC[index];
        }
        return new COSInteger(val);
    }

    public override int intValue()
    {
        return (int)value;
    }

    public override float floatValue()
    {
        return value;
    }

    public long longValue()
    {
        return value;
    }

    public override void accept(COSWriter visitor)
    {
        visitor.visitFromInt(this);
    }

    /// <summary>
    /// Writes the value as decimal digits, with a leading '-' when negative.
    /// </summary>
    public void writePDF(COSOutputStream output)
    {
        output.write(System.Text.Encoding.ASCII.GetBytes(value.ToString(System.Globalization.CultureInfo.InvariantCulture)));
    }

    public override bool Equals(object o)
    {
        return o is COSInteger && ((COSInteger)o).value == value;
    }

    public override int GetHashCode()
    {
        return value.GetHashCode();
    }

    public override string ToString()
    {
        return "COSInt{" + value + "}";
    }
}
