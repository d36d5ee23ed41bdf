using System.Globalization;

/// <summary>
/// Reads a drawing code: one-letter commands, each followed by its values (numbers, colours, string
/// ids, sign characters) separated by blanks or commas. parse runs the code from the current
/// position and hands each command to onReadOp, which reads its values; a command onReadOp does not
/// know ends the run (the position is left on it).
/// </summary>
abstract class zWCZ
{
    /// <summary>The code.</summary>
    protected string xfAdQ;

    /// <summary>The position in the code.</summary>
    protected int xr3bQ;

    protected zWCZ() : this("")
    {
    }

    protected zWCZ(string code)
    {
        setCode(code);
    }

    public void setCode(string code)
    {
        xfAdQ = code ?? "";
        xr3bQ = 0;
    }

    public void setPosition(int position)
    {
        xr3bQ = position;
    }

    /// <summary>
    /// The position in the code.
    /// </summary>
    public int X2xcq()
    {
        return xr3bQ;
    }

    /// <summary>
    /// Runs the commands to the end of the code: true when all were known.
    /// </summary>
    public virtual bool parse(bool bEvenOdd)
    {
        while (true)
        {
            skipSeparators();
            if (xr3bQ >= xfAdQ.Length)
            {
                return true;
            }
            char op = xfAdQ[xr3bQ++];
            if (!onReadOp(op))
            {
                xr3bQ--;
                return false;
            }
        }
    }

    /// <summary>
    /// Reads the values of one command; false for a command it does not know.
    /// </summary>
    protected virtual bool onReadOp(char opCode)
    {
        return false;
    }

    /// <summary>
    /// The text a string id stands for.
    /// </summary>
    protected virtual string onReadString(int sid)
    {
        return "";
    }

    protected void skipSeparators()
    {
        while (xr3bQ < xfAdQ.Length)
        {
            char c = xfAdQ[xr3bQ];
            if (c != ' ' && c != ',' && c != '\t' && c != '\r' && c != '\n')
            {
                break;
            }
            xr3bQ++;
        }
    }

    /// <summary>
    /// True when a number starts at the position (after the separators).
    /// </summary>
    protected bool hasNumber()
    {
        skipSeparators();
        if (xr3bQ >= xfAdQ.Length)
        {
            return false;
        }
        char c = xfAdQ[xr3bQ];
        return (c >= '0' && c <= '9') || c == '-' || c == '+' || c == '.';
    }

    /// <summary>
    /// Reads a number ("12", "-3.5", "1e-3"); 0 when none stands at the position.
    /// </summary>
    protected float Xoycq()
    {
        skipSeparators();
        int start = xr3bQ;
        int n = xfAdQ.Length;
        if (xr3bQ < n && (xfAdQ[xr3bQ] == '-' || xfAdQ[xr3bQ] == '+'))
        {
            xr3bQ++;
        }
        while (xr3bQ < n && char.IsDigit(xfAdQ[xr3bQ]))
        {
            xr3bQ++;
        }
        if (xr3bQ < n && xfAdQ[xr3bQ] == '.')
        {
            xr3bQ++;
            while (xr3bQ < n && char.IsDigit(xfAdQ[xr3bQ]))
            {
                xr3bQ++;
            }
        }
        if (xr3bQ < n && (xfAdQ[xr3bQ] == 'e' || xfAdQ[xr3bQ] == 'E') && xr3bQ > start)
        {
            int mark = xr3bQ++;
            if (xr3bQ < n && (xfAdQ[xr3bQ] == '-' || xfAdQ[xr3bQ] == '+'))
            {
                xr3bQ++;
            }
            if (xr3bQ < n && char.IsDigit(xfAdQ[xr3bQ]))
            {
                while (xr3bQ < n && char.IsDigit(xfAdQ[xr3bQ]))
                {
                    xr3bQ++;
                }
            }
            else
            {
                xr3bQ = mark;
            }
        }
        float value;
        if (!float.TryParse(xfAdQ.Substring(start, xr3bQ - start), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
        {
            return 0;
        }
        return value;
    }

    /// <summary>
    /// Reads a colour: "#" and hex digits, "0x" and hex digits, or a decimal number.
    /// </summary>
    protected int Xnycq()
    {
        skipSeparators();
        int n = xfAdQ.Length;
        bool hex = false;
        if (xr3bQ < n && xfAdQ[xr3bQ] == '#')
        {
            xr3bQ++;
            hex = true;
        }
        else if (xr3bQ + 1 < n && xfAdQ[xr3bQ] == '0' && (xfAdQ[xr3bQ + 1] == 'x' || xfAdQ[xr3bQ + 1] == 'X'))
        {
            xr3bQ += 2;
            hex = true;
        }
        if (!hex)
        {
            int begin = xr3bQ;
            if (xr3bQ < n && (xfAdQ[xr3bQ] == '-' || xfAdQ[xr3bQ] == '+'))
            {
                xr3bQ++;
            }
            while (xr3bQ < n && char.IsDigit(xfAdQ[xr3bQ]))
            {
                xr3bQ++;
            }
            long number;
            return long.TryParse(xfAdQ.Substring(begin, xr3bQ - begin), NumberStyles.Integer, CultureInfo.InvariantCulture, out number)
                ? unchecked((int)number) : 0;
        }
        int start = xr3bQ;
        while (xr3bQ < n && System.Uri.IsHexDigit(xfAdQ[xr3bQ]))
        {
            xr3bQ++;
        }
        if (xr3bQ == start)
        {
            return 0;
        }
        return (int)uint.Parse(xfAdQ.Substring(start, xr3bQ - start), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Reads a string id and gives the text it stands for.
    /// </summary>
    protected string readString()
    {
        return onReadString((int)Xoycq());
    }

    /// <summary>
    /// Reads the next character (after the separators); false at the end of the code.
    /// </summary>
    protected bool readFirstChar(ref char c)
    {
        skipSeparators();
        if (xr3bQ >= xfAdQ.Length)
        {
            return false;
        }
        c = xfAdQ[xr3bQ++];
        return true;
    }
}
