/// <summary>
/// Pushes its stored string xs7cQ as is when interpreted. decodeStrConst separately turns backslash
/// escapes into characters with a small state machine: after a backslash it accepts r, n, t, a
/// quote, another backslash or three digits, and copies other text through. Each character is
/// handled by the state xxx left by the one before, so every branch must leave xxx consistent.
/// </summary>
internal class zbxZ : ReportScriptNode
{
    /// <summary>
    /// Value pushed by interpret; interpret does no decoding of it.
    /// </summary>
    public string xs7cQ;
    public zbxZ(OZScriptContext p, int i) : base(p, i) { }
    public zbxZ(int i) : base(i) { }
    public override void interpret()
    {
        xgbQ.xn8cQ.push(xs7cQ);
    }
    /// <summary>
    /// Scans s once, left to right, and returns a new string of the k decoded characters; s itself
    /// is not changed.
    /// </summary>
    public static string decodeStrConst(string s)
    {
        int xxx = -1; // -1:nonescape, 0:' \ ', 1:first char after '\', 2:sec char after '\'
        int i, k = 0;
        char ch = '?';
        char[] c = s.ToCharArray();
        // Each written character uses up at least one input character, so c.Length slots are
        // enough; k counts the slots filled.
        char[] decode = new char[c.Length + 1];
        for (i = 0; i < c.Length; i++)
        {
            switch (c[i])
            {
                case '\"':
                    {
                        // A backslash then a quote gives a plain quote; in states 1 and 2 the
                        // partial digit value is written first and the quote kept after it.
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: decode[k++] = '\"'; break;
                            case 1:
                            case 2: decode[k++] = ch; decode[k++] = c[i]; break;
                        }
                        // xxx is reset whatever the state, so a quote always ends an escape.
                        xxx = -1;
                        break;
                    }
                case '\\':
                    {
                        // A first backslash only changes state; a second writes a single
                        // backslash, and one after one or two digits writes the partial value and
                        // starts a new escape.
                        switch (xxx)
                        {
                            case -1: xxx = 0; break;
                            case 0: decode[k++] = '\\'; xxx = -1; break;
                            case 1:
                            case 2: decode[k++] = ch; xxx = 0; break;
                        }
                        break;
                    }
                // The same three-step rule is repeated for each digit case through '9'; only the
                // digit value changes.
                case '0':
                case '1':
                    {
                        // Digits build ch as d1*64 + d2*8 + d3, and the character is written only
                        // after the third digit; e.g. backslash 1 0 1 gives 64 + 0 + 1 = 65.
                        // Outside an escape a digit is copied.
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: ch = (char)((c[i] - '0') * 64); xxx = 1; break;
                            case 1: ch = (char)(ch + (c[i] - '0') * 8); xxx = 2; break;
                            // On the third digit the full code is written and xxx returns to -1,
                            // so a following digit is copied as text again.
                            case 2: ch = (char)(ch + (c[i] - '0')); decode[k++] = ch; xxx = -1; break;
                        }
                        break;
                    }
                case '2':
                    {
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: ch = (char)((c[i] - '0') * 64); xxx = 1; break;
                            case 1: ch = (char)(ch + (c[i] - '0') * 8); xxx = 2; break;
                            case 2: ch = (char)(ch + (c[i] - '0')); decode[k++] = ch; xxx = -1; break;
                        }
                        break;
                    }
                case '3':
                    {
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: ch = (char)((c[i] - '0') * 64); xxx = 1; break;
                            case 1: ch = (char)(ch + (c[i] - '0') * 8); xxx = 2; break;
                            case 2: ch = (char)(ch + (c[i] - '0')); decode[k++] = ch; xxx = -1; break;
                        }
                        break;
                    }
                case '4':
                    {
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: ch = (char)((c[i] - '0') * 64); xxx = 1; break;
                            case 1: ch = (char)(ch + (c[i] - '0') * 8); xxx = 2; break;
                            case 2: ch = (char)(ch + (c[i] - '0')); decode[k++] = ch; xxx = -1; break;
                        }
                        break;
                    }
                case '5':
                    {
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: ch = (char)((c[i] - '0') * 64); xxx = 1; break;
                            case 1: ch = (char)(ch + (c[i] - '0') * 8); xxx = 2; break;
                            case 2: ch = (char)(ch + (c[i] - '0')); decode[k++] = ch; xxx = -1; break;
                        }
                        break;
                    }
                case '6':
                    {
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: ch = (char)((c[i] - '0') * 64); xxx = 1; break;
                            case 1: ch = (char)(ch + (c[i] - '0') * 8); xxx = 2; break;
                            case 2: ch = (char)(ch + (c[i] - '0')); decode[k++] = ch; xxx = -1; break;
                        }
                        break;
                    }
                case '7':
                    {
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: ch = (char)((c[i] - '0') * 64); xxx = 1; break;
                            case 1: ch = (char)(ch + (c[i] - '0') * 8); xxx = 2; break;
                            case 2: ch = (char)(ch + (c[i] - '0')); decode[k++] = ch; xxx = -1; break;
                        }
                        break;
                    }
                case '8':
                    {
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: ch = (char)((c[i] - '0') * 64); xxx = 1; break;
                            case 1: ch = (char)(ch + (c[i] - '0') * 8); xxx = 2; break;
                            case 2: ch = (char)(ch + (c[i] - '0')); decode[k++] = ch; xxx = -1; break;
                        }
                        break;
                    }
                case '9':
                    {
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: ch = (char)((c[i] - '0') * 64); xxx = 1; break;
                            case 1: ch = (char)(ch + (c[i] - '0') * 8); xxx = 2; break;
                            case 2: ch = (char)(ch + (c[i] - '0')); decode[k++] = ch; xxx = -1; break;
                        }
                        break;
                    }
                case 'r':
                    {
                        // r, n and t after a backslash become carriage return, line feed and tab;
                        // each of these cases resets xxx to -1 afterwards.
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: decode[k++] = '\r'; break;
                            case 1:
                            case 2:
                            case 3: decode[k++] = ch; break;
                        }
                        xxx = -1;
                        break;
                    }
                case 'n':
                    {
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: decode[k++] = '\n'; break;
                            case 1:
                            case 2: decode[k++] = ch; decode[k++] = c[i]; break;
                        }
                        xxx = -1;
                        break;
                    }
                case 't':
                    {
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: decode[k++] = '\t'; break;
                            case 1:
                            case 2: decode[k++] = ch; decode[k++] = c[i]; break;
                        }
                        xxx = -1;
                        break;
                    }
                case 's':
                default:
                    {
                        // Any other character after a backslash, including s, keeps both the
                        // backslash and the character, e.g. backslash x stays as typed.
                        switch (xxx)
                        {
                            case -1: decode[k++] = c[i]; break;
                            case 0: decode[k++] = '\\'; decode[k++] = c[i]; break;
                            case 1:
                            case 2: decode[k++] = ch; break;
                        }
                        xxx = -1;
                        break;
                    }
            }
        }
        // An escape still open at the end writes nothing, so a trailing backslash, or one or two
        // digits after it, are dropped.
        return (new string(decode, 0, k));
    }
}
