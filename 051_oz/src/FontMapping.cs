/*
 * Records which character each glyph id stands for and turns that record into a CMap that maps
 * glyph ids back to Unicode. encode finds the glyph for a character through the typefaces of a WPF
 * FontFamily and stores it with mappingGid. mappingGidMulti stores a string for glyphs that stand
 * for several characters. minGid and maxGid track the used range. ToCMapString walks that range to
 * write the CMap text, and GetCMapBytes deflates it, so every mapping must be made before either
 * is called.
 */
using System;
using System.Text;
using System.Windows.Media;
using System.Windows;
class FontMapping
{

    public static void main(String[] args)
    {
    }


    /// <summary>
    /// ToHex4 indexes this string with a value from 0 to 15 to get an uppercase hex digit.
    /// </summary>
    const string hexDigits = "0123456789ABCDEF";
    System.Windows.Media.FontFamily fontFamily;
    bool bold;
    bool italic;

    /// <summary>
    /// One slot per 16-bit glyph id: 0 means unmapped, -1 means the text is in gidToString, and any
    /// other value is the character cast to short.
    /// </summary>
    short[] gidToUnicode = new short[65536];
    IntMap<string> gidToString= new IntMap<string>();

    /// <summary>
    /// minGid starts above any valid id and maxGid at 0, so the first mapping sets both; with no
    /// mappings the CMap loop runs zero times.
    /// </summary>
    int minGid = 65536;
    int maxGid = 0;
    public FontMapping(String fontName, bool isBold, bool isItalic)
    {
        fontFamily = new System.Windows.Media.FontFamily(fontName);
        bold = isBold;
        italic = isItalic;
        zyuZ.Fill(gidToUnicode,(short)0);
    }
  

        /// <summary>
        /// Keeps the first character recorded for a glyph: if 'a' and then 'b' both reach gid 5,
        /// slot 5 keeps 'a'.
        /// </summary>
        public void mappingGid(int gid, char ch)
        {
            try
            {
                if (gidToUnicode[gid] == 0)
                {
                    gidToUnicode[gid] = (short)ch;
                    if (minGid > gid)
                        minGid = gid;
                    if (maxGid < gid)
                        maxGid = gid;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Marks the slot -1 so ToCMapString reads the text from gidToString; an already mapped
        /// glyph keeps its earlier entry.
        /// </summary>
        public void mappingGidMulti(int gid, string str)
        {
            try
            {
                if (gidToUnicode[gid] == 0)
                {
                    gidToUnicode[gid] = -1;
                    gidToString.put(gid, str);
                    if (minGid > gid)
                        minGid = gid;
                    if (maxGid < gid)
                        maxGid = gid;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

    private int charToGlyph(char ch)
    {
        // 65535 is the not-found result, and encode turns it into -1.
        int firstGlyph = 65535;
        foreach (Typeface t in fontFamily.GetTypefaces())
        {
            GlyphTypeface gtf;
            ushort glyphId;
            // The first typeface that has the character is used; when bold or italic is requested,
            // typefaces that fail the style test are skipped, and a family with no such typeface
            // uses the first glyph found.
            if (t.TryGetGlyphTypeface(out gtf) && gtf.CharacterToGlyphMap.TryGetValue((int)ch, out glyphId))
            {
                if (firstGlyph == 65535)
                    firstGlyph = glyphId;
                if (bold)
                {
                    FontStyle style = t.Style;
                    if (t.Weight != FontWeights.Bold)
                        continue;
                }
                if (italic)
                {
                    if (t.Style != FontStyles.Oblique && t.Style != FontStyles.Italic)
                        continue;
                }
                return glyphId;
            }
        }

        return firstGlyph;
    }

    /// <summary>
    /// Mapping a char to glyph id
    /// </summary>
    /// <param name="ch">char for mapping</param>
    /// <returns>glyph id. if there is no glyph corresponding to the char, -1 is returned.</returns>
    public int encode(char ch) 
    {
        // A carriage return gets -1 without any glyph lookup.
        if (ch == '\r') return -1;

        int gid = charToGlyph(ch);
        if (gid == 65535) return -1;
        
        // The glyph is recorded before it is returned, so the CMap can later map it back to ch.
        mappingGid(gid, ch);

        return gid;

    }
    /// <summary>
    /// Converts a 16-bit value to a 4-digit hex string
    /// </summary>
    /// <param name="n"></param>
    static String ToHex4(ushort n)
    {
        // For 0x1A2B, t2 is 0x1A, giving "1A", and t1 is 0x2B, giving "2B", so the result is
        // "1A2B".
        byte t1 = (byte)n;
        byte t2 = (byte)(n >> 8);
        return string.Concat(JavaStringMethods.charAt(hexDigits,t2 / 16), 
            JavaStringMethods.charAt(hexDigits, t2 % 16), 
            JavaStringMethods.charAt(hexDigits, t1 / 16), 
            JavaStringMethods.charAt(hexDigits, t1 % 16));
    }
    /// <summary>
    /// Returns the CMap as a byte stream
    /// </summary>
    public byte[] GetCMapBytes()
    {
        String cmap = ToCMapString();

        try
        {
            byte[] bstmCMap = JavaStringMethods.getBytes(cmap, "US-ASCII");


            OZMemoryStream outstm = new OZMemoryStream();
            DeflateOutputStream filter = new DeflateOutputStream(outstm);
            filter.Write(bstmCMap, 0, bstmCMap.Length);
            // Flush runs before getBytes so compressed output held by the filter reaches outstm.
            filter.Flush();
            return outstm.getBytes();
        }
        catch (UnsupportedEncodingException e)
        {
            return null;
        }
    }
    /// <summary>
    /// Create toString as CMap
    /// </summary>
    public String ToCMapString()
    {

        StringBuilder rlt = new StringBuilder();

        String strName = "Identity";
        String strSuper = "OZ";
        
        rlt.Append("/CIDInit /ProcSet findresource begin 12 dict begin begincmap /CIDSystemInfo <<\n");
        rlt.Append("/Registry (");
        rlt.Append(strName);
        rlt.Append(") /Ordering (");
        rlt.Append(strSuper);
        rlt.Append(") /Supplement 0 >> def\n");

        rlt.Append("/CMapName /");
        rlt.Append(strName);
        rlt.Append(" def\n");
        rlt.Append("/CMapType 2 def\n");

        // The two-byte range 0000 to FFFF matches the four hex digits written for each glyph id.
        rlt.Append("1 begincodespacerange\n");
        rlt.Append("<0000> <FFFF>\n");
        rlt.Append("endcodespacerange\n");

        StringBuilder buf = new StringBuilder();
        int n = 0;
        for (int i = minGid; i <= maxGid; ++i)
        {
            short uni = gidToUnicode[i];
            if (uni != 0)
            {
                if (uni == -1)
                {
                    // Each character of the string is written as four hex digits: gid 0x0102
                    // mapped to "fi" becomes "<0102> <0066 0069>".
                    String str = gidToString.get(i);
                    buf.Append("<");
                    buf.Append(ToHex4((ushort)i));
                    buf.Append("> <");
                    for (int k = 0; k < str.Length; k++)
                    {
                        if (k > 0) buf.Append(" ");
                        buf.Append(ToHex4(JavaStringMethods.charAt(str, k)));
                    }
                    buf.Append(">\n");
                }
                else
                {
                    buf.Append("<");
                    buf.Append(ToHex4((ushort)i));
                    buf.Append("> <");
                    buf.Append(ToHex4((ushort)uni));
                    buf.Append(">\n");
                }

                ++n;
                // A beginbfchar section may hold at most 100 mappings, so entries go out in
                // blocks: 250 mappings give sections of 100, 100 and 50.
                if (n == 100)
                {
                    rlt.Append(n);
                    rlt.Append(" beginbfchar\n");
                    rlt.Append(buf);
                    rlt.Append("endbfchar\n");
                    JavaStringMethods.Clear(buf);
                    n = 0;
                }
            }
        }
        // Writes the final partial block.
        if (n > 0)
        {
            rlt.Append(n);
            rlt.Append(" beginbfchar\n");
            rlt.Append(buf);
            rlt.Append("endbfchar\n");
            JavaStringMethods.Clear(buf);
        }


        rlt.Append("endcmap CMapName currentdict /CMap defineresource pop end end\n");

        return rlt.ToString();

    }
}
