/*
 * Collects one stream's drawing commands as compact text in a TextBuilder. It also keeps the pen,
 * fill, font and text position last written, so a writer can skip settings that have not changed.
 * Every write method records the kind of token it emitted in lastToken, and the next write reads
 * it to pick a separator: numbers and colors that follow a number or color get a comma, and an
 * operator gets a space if anything came before it. Floats are written in their shortest form and
 * colors in short hex forms.
 */
using System;
using System.Globalization;
class EmfRecordItem
{
    /// <summary>
    /// Kind of the last token written: 0 nothing yet, 1 operator, 2 raw char, 3 quoted string, 4
    /// int, 5 float, 6 color.
    /// </summary>
    private int lastToken;
    /// <summary>
    /// Exact text position last requested; writtenTextPos holds the values actually printed, which
    /// can differ after float shortening.
    /// </summary>
    public zajZ textPos;
    public zajZ writtenTextPos;
    public float orientation;
    public string fontName;
    public float fontSize;
    public bool italic;
    public bool bold;
    public float fontWidth;
    public int fontColor;
    public int fillColor;
    public int penColor;
    public float penWidth;
    public TextBuilder buffer;
    /// <summary>
    /// Starting state is zero, black and an empty font name, so a first setting equal to one of
    /// these compares as unchanged and is never emitted.
    /// </summary>
    public EmfRecordItem()
    {
        lastToken = 0;
        textPos = new zajZ();
        writtenTextPos = new zajZ();
        orientation = 0;
        fontName = string.Empty;
        fontSize = 0;
        italic = false;
        bold = false;
        buffer = new TextBuilder();
        fontColor = 0x000000;
        fillColor = 0;
        penColor = 0x000000;
        penWidth = 0;
    }
    /// <summary>
    /// Example: writeOp('E') then writeInt(3) and writeInt(4) produces "E3,4"; the comma appears
    /// only between numeric tokens.
    /// </summary>
    public void writeInt(int n)
    {
        if (lastToken == 4
            || lastToken == 5
            || lastToken == 6)
        {
            buffer.writeChar(',');
        }
        buffer.writeInt(n);
        lastToken = 4;
    }
    public void writeOp(int op)
    {
        if (lastToken > 0)
        {
            buffer.writeChar(' ');
        }
        buffer.writeChar((char)op);
        lastToken = 1;
    }
    /// <summary>
    /// Adds no separator, and since 2 is not a numeric kind, a number written right after gets no
    /// comma, as with "@" before a string index.
    /// </summary>
    public void writeChar(char ch)
    {
        buffer.writeChar(ch);
        lastToken = 2;
    }
    public void writeString(string str)
    {
        // Embedded double quotes are escaped with a backslash before the value is wrapped in
        // quotes.
        str = zyuZ.Replace(str, "\"", "\\\"");
        buffer.writeChar('"');
        buffer.write(str);
        buffer.writeChar('"');
        lastToken = 3;
    }
    /// <summary>
    /// Whole values go out as integers, so 3.0 becomes "3". Other values go through
    /// ShapeElement.__oz_truncFloat with 4 places and are printed with invariant culture, so the
    /// decimal mark is a dot. The returned value is what was printed, and callers keep it to
    /// compute later offsets.
    /// </summary>
    public float writeFloat_4(float f)
    {
        if (lastToken == 4
            || lastToken == 5
            || lastToken == 6)
        {
            buffer.writeChar(',');
        }

        int valueInt = (int)f;
        string str;

        if (f == valueInt)
        {
            str = String.Format("{0}", (Object)valueInt);
        }
        else
        {
            f = ShapeElement.__oz_truncFloat(f, 4);
            str = String.Format(CultureInfo.InvariantCulture, "{0}", (Object)f);
            // Trimming only when a dot is present stops a value such as "30" from losing its zero;
            // "2.50" would become "2.5".
            if (str.IndexOf('.') >= 0)
            {
                str = zyuZ.TrimRight(str, '0');
                str = zyuZ.TrimRight(str, '.');
            }
        }
        buffer.write(str);
        lastToken = 5;
        return f;
    }
    public float writeFloat_2(float f)
    {
        if (lastToken == 4
            || lastToken == 5
            || lastToken == 6)
        {
            buffer.writeChar(',');
        }

        int valueInt = (int)f;
        string str;

        if (f == valueInt)
        {
            str = String.Format("{0}", (Object)valueInt);
        }
        else
        {
            f = ShapeElement.__oz_truncFloat(f, 2);
            str = String.Format(CultureInfo.InvariantCulture, "{0}", (Object)f);
            if (str.IndexOf('.') >= 0)
            {
                str = zyuZ.TrimRight(str, '0');
                str = zyuZ.TrimRight(str, '.');
            }
        }
        buffer.write(str);
        lastToken = 5;
        return f;
    }
    /// <summary>
    /// True when both hex digits of a byte match, e.g. 0x33, since 51 % 16 == 3 and 51 / 16 == 3.
    /// </summary>
    private static bool isDoubleHex(int b)
    {
        return b % 16 == b / 16;
    }
    /// <summary>
    /// Picks a form by case: opaque grays print one channel, opaque colors whose channels all have
    /// matching digits print each through hex_l_div, and anything else prints full digits per
    /// channel.
    /// </summary>
    public void writeColor(int color)
    {
        if (lastToken == 4
            || lastToken == 5
            || lastToken == 6)
        {
            buffer.writeChar(',');
        }
        int red, green, blue, alpha;
        alpha = zyuZ.GetAValue(color);
        red = zyuZ.GetRValue(color);
        green = zyuZ.GetGValue(color);
        blue = zyuZ.GetBValue(color);
        string s;

        // Only a fully opaque color (alpha 0xff) drops the alpha part; otherwise alpha is written
        // ahead of red, green and blue.
        if (alpha == 0xff)
        {
            if (red == green && red == blue)
            {
                if (isDoubleHex(red))
                {
                    s = ("#" + zyuZ.hex_l_div(red));
                }
                else
                {
                    s = ("#" + zyuZ.hex_l(red));
                }
            }
            else if (isDoubleHex(red)
                && isDoubleHex(green)
                && isDoubleHex(blue))
            {
                s = ("#" + zyuZ.hex_l_div(red) + zyuZ.hex_l_div(green) + zyuZ.hex_l_div(blue));
            }
            else
            {
                s = ("#" + zyuZ.hex_l(red) + zyuZ.hex_l(green) + zyuZ.hex_l(blue));
            }
        }
        else
        {
            s = ("#" + zyuZ.hex_l(alpha) + zyuZ.hex_l(red) + zyuZ.hex_l(green) + zyuZ.hex_l(blue));
        }
        buffer.write(s);
        lastToken = 6;
    }
}
