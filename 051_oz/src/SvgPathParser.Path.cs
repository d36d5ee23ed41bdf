/// <summary>
/// Reads path data ("M0 0L10 10Q1 2 3 4C1 2 3 4 5 6Z", the form SvgPathWriter writes) into a path consumer
/// (PathConsumer): M moves, L draws a line, Q a quadratic and C a cubic curve, Z closes the figure; values
/// after a command's own repeat it (after M as lines). Any other character ends the path, the
/// position is left on it, so that the path can stand inside a longer drawing code.
/// </summary>
class SvgPathParser : zWCZ
{
    private PathConsumer target;
    private char command;

    public SvgPathParser(string code) : base(code)
    {
    }

    public void setTarget(PathConsumer value)
    {
        target = value;
    }

    /// <summary>
    /// Reads one path (even-odd filled when bEvenOdd is set) from the position; false when there
    /// is no target.
    /// </summary>
    public override bool parse(bool bEvenOdd)
    {
        if (target == null)
        {
            return false;
        }
        command = '\0';
        target.beginPath(bEvenOdd);
        while (target.canNext())
        {
            skipSeparators();
            if (xr3bQ >= xfAdQ.Length)
            {
                break;
            }
            char c = xfAdQ[xr3bQ];
            if (c == 'M' || c == 'L' || c == 'Q' || c == 'C' || c == 'Z')
            {
                xr3bQ++;
                command = c;
                onReadOp(c);
            }
            else if (command != '\0' && command != 'Z' && hasNumber())
            {
                onReadOp(command == 'M' ? 'L' : command);
            }
            else
            {
                break;
            }
        }
        target.endPath();
        return true;
    }

    protected override bool onReadOp(char opCode)
    {
        float x1, y1, x2, y2;
        switch (opCode)
        {
            case 'M':
                x1 = Xoycq();
                y1 = Xoycq();
                target.moveTo(x1, y1, null);
                return true;
            case 'L':
                x1 = Xoycq();
                y1 = Xoycq();
                target.lineTo(x1, y1, null);
                return true;
            case 'Q':
                x1 = Xoycq();
                y1 = Xoycq();
                x2 = Xoycq();
                y2 = Xoycq();
                target.quadTo(x1, y1, x2, y2, null);
                return true;
            case 'C':
                x1 = Xoycq();
                y1 = Xoycq();
                x2 = Xoycq();
                y2 = Xoycq();
                target.curveTo(x1, y1, x2, y2, Xoycq(), Xoycq(), null);
                return true;
            case 'Z':
                target.closePath();
                return true;
            default:
                return false;
        }
    }
}
