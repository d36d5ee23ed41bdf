/// <summary>
/// A PDF real number, kept as the text it was given and as its value.
/// </summary>
class COSFloat : COSNumber
{
    private readonly float value;
    private readonly string valueAsString;

    /// <summary>
    /// Text that is not a number throws NumberFormatException.
    /// </summary>
    public COSFloat(string aFloat)
    {
        float v;
        if (!float.TryParse(aFloat, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out v))
        {
            throw new NumberFormatException("Error expected floating point number actual='" + aFloat + "'");
        }
        value = v;
        valueAsString = aFloat;
    }

    public COSFloat(float aFloat)
    {
        value = aFloat;
        valueAsString = aFloat.ToString("0.##########", System.Globalization.CultureInfo.InvariantCulture);
    }

    public override int intValue()
    {
        return (int)value;
    }

    public override float floatValue()
    {
        return value;
    }

    public override void accept(COSWriter visitor)
    {
        visitor.visitFromFloat(this);
    }

    /// <summary>
    /// Writes the value in plain decimal form, as PDF allows no exponent.
    /// </summary>
    public void writePDF(COSOutputStream output)
    {
        output.write(System.Text.Encoding.ASCII.GetBytes(((decimal)value).ToString(System.Globalization.CultureInfo.InvariantCulture)));
    }

    public override bool Equals(object o)
    {
        return o is COSFloat && ((COSFloat)o).value.Equals(value);
    }

    public override int GetHashCode()
    {
        return value.GetHashCode();
    }

    public override string ToString()
    {
        return "COSFloat{" + valueAsString + "}";
    }
}
