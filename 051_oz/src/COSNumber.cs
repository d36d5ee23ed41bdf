using System;

abstract class COSNumber : COSBase
{
    public abstract int intValue();
    public abstract float floatValue();

    /// <summary>
    ///  This will create a new COSNumber.  If the string is an integer then a COSInteger
    /// will be returned.  If the string is a real number then a COSFloat will be returned.
    /// 
    /// </summary>
    /// <param name="number">The string representation of the number.
    /// 
    /// </param>
    /// <returns> A COSNumber representing the string.
    /// 
    /// </returns>
    /// <exception cref="common.io.CJIOException">If the string is not a number.
    /// </exception>
    public static COSNumber get(string number)
    {
        // For one-character input, a digit gives that integer, a lone '-' or '.' gives COSInteger.xfNcQ,
        // and anything else throws CJIOException.
        if (JavaStringMethods.length(number) == 1)
        {
            char c = JavaStringMethods.charAt(number, 0);
            if ('0' <= c && c <= '9')
            {
                return COSInteger.get(c - '0');
            }
            else if (c == '-' || c == '.')
            {
                return COSInteger.xfNcQ;
            }
            else
            {
                throw new common.io.CJIOException("Not a number: " + number);
            }
        }
        else if (number.IndexOf('.') == - 1 && number.ToLower().IndexOf('e') == - 1)
        {
            // With no '.' and no 'e' or 'E', the input is parsed as an integer after dropping a
            // leading '+'. If parsing throws NumberFormatException, for example because the value is too large, it
            // falls back to COSFloat. So "+12" gives 12.
            try
            {
                if (JavaStringMethods.charAt(number, 0) == '+')
                {
                    return COSInteger.get(zyuZ.OZInteger_parseInt(number.Substring(1)));
                }
                else
                    return COSInteger.get(zyuZ.OZInteger_parseInt(number));

            }
            catch (NumberFormatException)
            {
                // 整数として解釈できない場合
                return new COSFloat(number);
            }
        }
        else
        {
            // Anything with a '.' or an exponent becomes COSFloat, for example "1.5" or "1e3".
            return new COSFloat(number);
        }
    }
}
