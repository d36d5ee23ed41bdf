using System.Text;

/// <summary>
/// Reads JSON values from a text: objects (JSONObject), arrays (JsonArray), quoted strings (JsonStringValue), true and
/// false (JsonBoolean), null (JSONObject.xbvQ) and any other bare literal as text (JSONLiteral).
/// </summary>
internal class JSONParser
{
    private string source;
    private int index;

    public JSONParser(string s)
    {
        source = s == null ? "" : s;
        index = 0;
    }

    /// <summary>
    /// Steps back one character, so the last character read is read again.
    /// </summary>
    public void X9qcq()
    {
        if (index > 0)
        {
            index--;
        }
    }

    /// <summary>
    /// The next character; 0 past the end.
    /// </summary>
    private char next()
    {
        char c = index < source.Length ? source[index] : (char)0;
        index++;
        return c;
    }

    /// <summary>
    /// The next character that is not white space; 0 past the end.
    /// </summary>
    public char Xbrcq()
    {
        for (; ; )
        {
            char c = next();
            if (c == 0 || c > ' ')
            {
                return c;
            }
        }
    }

    private string nextString(char quote)
    {
        StringBuilder sb = new StringBuilder();
        for (; ; )
        {
            char c = next();
            switch (c)
            {
                case (char)0:
                case '\n':
                case '\r':
                    throw new ViewerException("Unterminated string");
                case '\\':
                    c = next();
                    switch (c)
                    {
                        case 'b':
                            sb.Append('\b');
                            break;
                        case 't':
                            sb.Append('\t');
                            break;
                        case 'n':
                            sb.Append('\n');
                            break;
                        case 'f':
                            sb.Append('\f');
                            break;
                        case 'r':
                            sb.Append('\r');
                            break;
                        case 'u':
                            if (index + 4 > source.Length)
                            {
                                throw new ViewerException("Illegal escape.");
                            }
                            sb.Append((char)System.Convert.ToInt32(source.Substring(index, 4), 16));
                            index += 4;
                            break;
                        case '"':
                        case '\'':
                        case '\\':
                        case '/':
                            sb.Append(c);
                            break;
                        default:
                            throw new ViewerException("Illegal escape.");
                    }
                    break;
                default:
                    if (c == quote)
                    {
                        return sb.ToString();
                    }
                    sb.Append(c);
                    break;
            }
        }
    }

    public JSONValue Xdrcq()
    {
        return Xdrcq(false);
    }

    /// <summary>
    /// The next value. A key (isKey) that stands without quotes is taken as a string, not as a
    /// number or literal.
    /// </summary>
    public JSONValue Xdrcq(bool isKey)
    {
        char c = Xbrcq();
        switch (c)
        {
            case '"':
            case '\'':
                return new JsonStringValue(nextString(c));
            case '{':
                X9qcq();
                return new JSONObject(this);
            case '[':
                X9qcq();
                return new JsonArray(this);
        }
        StringBuilder sb = new StringBuilder();
        while (c >= ' ' && ",:]}/\\\"[{;=#".IndexOf(c) < 0)
        {
            sb.Append(c);
            c = next();
        }
        X9qcq();
        string s = sb.ToString().Trim();
        if (s.Length == 0)
        {
            throw new ViewerException("Missing value");
        }
        if (isKey)
        {
            return new JsonStringValue(s);
        }
        if (s.Equals("true", System.StringComparison.OrdinalIgnoreCase))
        {
            return new JsonBoolean(true);
        }
        if (s.Equals("false", System.StringComparison.OrdinalIgnoreCase))
        {
            return new JsonBoolean(false);
        }
        if (s.Equals("null", System.StringComparison.OrdinalIgnoreCase))
        {
            return JSONObject.xbvQ;
        }
        return new JSONLiteral(s);
    }
}
