/// <summary>
/// Writes the XML text of package parts as UTF-8 bytes into the stream given at construction, with
/// WriteToStream as the only path to that stream. WRITE_RELATIONSHIPS wraps each entry of a
/// relationship list in a Relationships root. WRITE_RELATIONSHIP builds one element in a
/// TextBuilder before passing it on. keyToName and _itoh turn numbers into column letters and
/// lowercase hex.
/// </summary>
class XlsxPartWriter
{
    /// <summary>
    /// Index 0 holds Z so that a remainder of 0 maps to Z in keyToName; indexes 1 to 25 hold A to
    /// Y.
    /// </summary>
    private const string ColumnLetters = "ZABCDEFGHIJKLMNOPQRSTUVWXY";

    private const string HexDigits = "0123456789abcdef";

    protected OZStreamBase xw3bQ;

    public XlsxPartWriter(OZStreamBase stream)
    {
        this.xw3bQ = stream;
        UniHeaderWrite(this.xw3bQ);
    }

    public void UniHeaderWrite(OZStreamBase stream)
    {
    }

    /// <summary>
    /// Returns the byte count from the stream's Write. If UTF-8 encoding raises
    /// UnsupportedEncodingException, nothing is written and it returns 0.
    /// </summary>
    public int WriteToStream(string value)
    {
        byte[] szBuff;
        try
        {
            szBuff = JavaStringMethods.getBytes(value, "UTF-8");
        }
        catch (UnsupportedEncodingException)
        {
            return 0;
        }
        int szBuff_size = this.xw3bQ.Write(szBuff, 0, szBuff.Length);
        return szBuff_size;
    }

    /// <summary>
    /// Builds the letters from last to first in bijective base 26: 1 gives A, 26 gives Z, 27 gives
    /// AA and 52 gives AZ. Zero or negative input gives an empty string, and twenty slots exceed
    /// the seven letters any int needs.
    /// </summary>
    public string keyToName(int n)
    {
        char[] buf = new char[20];
        int s = buf.Length;
        int r = 0;
        int b = 26; // radix

        while (n > 0)
        {
            int d = n % b;
            n /= b;
            // correction for Radix26-1
            // 25 + (25+1) => 50
            if (d == 0) n--;
            // For n = 26 the remainder is 0 and the quotient 1 is cut to 0, so a single Z is
            // written and the loop ends.
            buf[s - r - 1] = JavaStringMethods.charAt(ColumnLetters, d);
            r++;
        }

        return new string(buf, s - r, r);
    }

    public static string _itoh(int value)
    {
        return _itoh(value, 2);
    }

    /// <summary>
    /// Emits lowercase hex, left-padded with 0 up to minWidth and never cut: 10 gives 0a, 255 gives
    /// ff and 4096 gives 1000. Zero or negative values skip the loop and yield only the padding,
    /// such as 00.
    /// </summary>
    public static string _itoh(int value, int minWidth)
    {
        string buf = "";

        for (int i = value; i > 0; i /= 16)
        {
            buf = JavaStringMethods.charAt(HexDigits, i % 16) + buf;
        }

        if (JavaStringMethods.length(buf) < minWidth)
        {
            for (int i = JavaStringMethods.length(buf); i < minWidth; ++i)
            {
                buf = JavaStringMethods.charAt(HexDigits, 0) + buf;
            }
        }

        return buf;
    }

    /// <summary>
    /// Writes the XML declaration, which the XML standard requires at the very start of a part, so
    /// call this before writing anything else to a fresh part.
    /// </summary>
    public void XUJbq()
    {
        WriteToStream("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
    }

    public void WRITE_RELATIONSHIPS(PackageRelationshipList relship)
    {
        WriteToStream("<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">");

        foreach (PackageRelationship iter in relship.xkDcQ)
        {
            WRITE_RELATIONSHIP(iter.XlHbq(), iter.XNJbq(), iter.XOJbq());
        }

        WriteToStream("</Relationships>");
    }

    /// <summary>
    /// An id of 3 becomes Id="rId3", and the target is written exactly as given.
    /// </summary>
    public void WRITE_RELATIONSHIP(int id, int type, string target)
    {
        TextBuilder temp_sb = new TextBuilder();
        string typeString = PackageRelationship.GetTypeString(type);

        temp_sb.write("<Relationship Id=\"rId");
        temp_sb.writeInt(id);
        temp_sb.write("\" Type=\"");
        temp_sb.write(typeString);
        temp_sb.write("\" Target=\"");
        temp_sb.write(target);

        // Type 0 is the hyperlink relationship, whose target lies outside the package, so only it
        // gets TargetMode External.
        if (type == 0)
        {
            temp_sb.write("\" TargetMode=\"External\"/>");
        }
        else
        {
            temp_sb.write("\"/>");
        }

        WriteToStream(temp_sb.XJnq());
    }
}
