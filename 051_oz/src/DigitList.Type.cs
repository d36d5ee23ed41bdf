using System;
using System.Globalization;

/// <summary>
/// The digits of a number as the number formatter reads and writes them: xlhdQ holds xkhdQ digit
/// characters ('0' to '9') and xjhdQ is the position of the decimal point among them. The integer
/// part has no leading zeros and trailing zeros are dropped, so 1200.5 is "12005" with the point at
/// 4, 0.05 is "05" with the point at 0, and zero is no digits at all.
/// </summary>
internal class DigitList
{
    public int xjhdQ;
    public int xkhdQ;
    public char[] xlhdQ = new char[19];

    /// <summary>
    /// Adds one digit character at the end.
    /// </summary>
    public void append(int digit)
    {
        if (xkhdQ == xlhdQ.Length)
        {
            Array.Resize(ref xlhdQ, Math.Max(19, xlhdQ.Length * 2));
        }
        xlhdQ[xkhdQ++] = (char)digit;
    }

    public double getDouble()
    {
        if (xkhdQ == 0)
        {
            return 0.0;
        }
        return double.Parse("0." + new string(xlhdQ, 0, xkhdQ) + "E" + xjhdQ, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Takes a non-negative value, rounded to maximumFractionDigits places after the point: roundMode
    /// 0 rounds half up, 1 rounds any remainder up (ceiling) and -1 drops it (floor).
    /// </summary>
    public void set(double source, int maximumFractionDigits, int roundMode)
    {
        setDigits(source.ToString("R", CultureInfo.InvariantCulture), maximumFractionDigits, roundMode);
    }

    public void set(decimal source, int maximumFractionDigits, int roundMode)
    {
        setDigits(source.ToString(CultureInfo.InvariantCulture), maximumFractionDigits, roundMode);
    }

    public void set(long source)
    {
        setDigits(source.ToString(CultureInfo.InvariantCulture).TrimStart('-'), 0, 0);
    }

    private void setDigits(string text, int maximumFractionDigits, int roundMode)
    {
        int exponent = 0;
        int e = text.IndexOfAny(new char[] { 'E', 'e' });
        if (e >= 0)
        {
            exponent = int.Parse(text.Substring(e + 1), CultureInfo.InvariantCulture);
            text = text.Substring(0, e);
        }
        int dot = text.IndexOf('.');
        string integerPart = dot < 0 ? text : text.Substring(0, dot);
        string digits = dot < 0 ? integerPart : integerPart + text.Substring(dot + 1);
        int point = integerPart.Length + exponent;

        int lead = 0;
        while (lead < digits.Length && digits[lead] == '0')
        {
            lead++;
        }
        digits = digits.Substring(lead);
        point -= lead;
        if (point < 0)
        {
            // The zeros between the point and the first digit stay in the list.
            digits = new string('0', -point) + digits;
            point = 0;
        }

        int keep = point + Math.Max(maximumFractionDigits, 0);
        if (digits.Length > keep)
        {
            bool roundUp;
            if (roundMode == 1)
            {
                roundUp = digits.Substring(keep).TrimEnd('0').Length > 0;
            }
            else if (roundMode == 0)
            {
                roundUp = digits[keep] >= '5';
            }
            else
            {
                roundUp = false;
            }
            char[] kept = digits.Substring(0, keep).ToCharArray();
            if (roundUp)
            {
                int i = keep - 1;
                while (i >= 0 && kept[i] == '9')
                {
                    kept[i] = '0';
                    i--;
                }
                if (i >= 0)
                {
                    kept[i]++;
                    digits = new string(kept);
                }
                else
                {
                    digits = "1" + new string(kept);
                    point++;
                }
            }
            else
            {
                digits = new string(kept);
            }
        }

        digits = digits.TrimEnd('0');
        if (digits.Length == 0)
        {
            point = 0;
        }
        xlhdQ = digits.ToCharArray();
        xkhdQ = digits.Length;
        xjhdQ = point;
    }
}
