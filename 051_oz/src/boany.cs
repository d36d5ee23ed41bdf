// HTML entity utility for OZWPFViewer
internal class HtmlEntityUtil {
    /// <summary>
    /// Matches a run of one or more space, form feed, newline, carriage return, tab or vertical tab
    /// characters. NormalizeText replaces each run with one space, so "a \r\n\t b" becomes "a b".
    /// </summary>
    private const string WhitespacePattern = "[ \\f\\n\\r\\t\\v]+";

    /// <summary>
    /// Maps an entity name, without the leading '&amp;' and trailing ';', to its single character.
    /// Lookups are case-sensitive, so "Agrave" and "agrave" are separate entries. It is read by
    /// ProcessHTML4Entity and is later changed only by UseNonBreakingSpace.
    /// </summary>
    private static JavaMap<string, char> entityToChar;
    /// <summary>
    /// Reverse of entityToChar, read only by ProcessHTML4EntityReverse. It is filled once in the
    /// static constructor and is not rebuilt when entityToChar changes afterwards.
    /// </summary>
    private static JavaMap<char, string> charToEntity;

    /// <summary>
    /// Runs once before the class is first used. The whole name table must be filled before the
    /// loop at the end copies it into the reverse map.
    /// </summary>
    static HtmlEntityUtil() {
        entityToChar = new JavaMap<string, char>();
        charToEntity = new JavaMap<char, string>();

        // By default "&nbsp;" decodes to an ordinary space, not U+00A0. UseNonBreakingSpace
        // switches this entry to U+00A0 for all later decoding.
        entityToChar.put("nbsp", ' ');
        entityToChar.put("iexcl", (char)0x00A1);
        entityToChar.put("cent", (char)0x00A2);
        entityToChar.put("pound", (char)0x00A3);
        entityToChar.put("curren", (char)0x00A4);
        entityToChar.put("yen", (char)0x00A5);
        entityToChar.put("brvbar", (char)0x00A6);
        entityToChar.put("sect", (char)0x00A7);
        entityToChar.put("uml", (char)0x00A8);
        entityToChar.put("copy", (char)0x00A9);
        entityToChar.put("ordf", (char)0x00AA);
        entityToChar.put("laquo", (char)0x00AB);
        entityToChar.put("not", (char)0x00AC);
        entityToChar.put("shy", (char)0x00AD);
        entityToChar.put("reg", (char)0x00AE);
        entityToChar.put("macr", (char)0x00AF);
        entityToChar.put("deg", (char)0x00B0);
        entityToChar.put("plusmn", (char)0x00B1);
        entityToChar.put("sup2", (char)0x00B2);
        entityToChar.put("sup3", (char)0x00B3);
        entityToChar.put("acute", (char)0x00B4);
        entityToChar.put("micro", (char)0x00B5);
        entityToChar.put("para", (char)0x00B6);
        entityToChar.put("middot", (char)0x00B7);
        entityToChar.put("cedil", (char)0x00B8);
        entityToChar.put("sup1", (char)0x00B9);
        entityToChar.put("ordm", (char)0x00BA);
        entityToChar.put("raquo", (char)0x00BB);
        entityToChar.put("frac14", (char)0x00BC);
        entityToChar.put("frac12", (char)0x00BD);
        entityToChar.put("frac34", (char)0x00BE);
        entityToChar.put("iquest", (char)0x00BF);
        entityToChar.put("Agrave", (char)0x00C0);
        entityToChar.put("Aacute", (char)0x00C1);
        entityToChar.put("Acirc", (char)0x00C2);
        entityToChar.put("Atilde", (char)0x00C3);
        entityToChar.put("Auml", (char)0x00C4);
        entityToChar.put("Aring", (char)0x00C5);
        entityToChar.put("AElig", (char)0x00C6);
        entityToChar.put("Ccedil", (char)0x00C7);
        entityToChar.put("Egrave", (char)0x00C8);
        entityToChar.put("Eacute", (char)0x00C9);
        entityToChar.put("Ecirc", (char)0x00CA);
        entityToChar.put("Euml", (char)0x00CB);
        entityToChar.put("Igrave", (char)0x00CC);
        entityToChar.put("Iacute", (char)0x00CD);
        entityToChar.put("Icirc", (char)0x00CE);
        entityToChar.put("Iuml", (char)0x00CF);
        entityToChar.put("ETH", (char)0x00D0);
        entityToChar.put("Ntilde", (char)0x00D1);
        entityToChar.put("Ograve", (char)0x00D2);
        entityToChar.put("Oacute", (char)0x00D3);
        entityToChar.put("Ocirc", (char)0x00D4);
        entityToChar.put("Otilde", (char)0x00D5);
        entityToChar.put("Ouml", (char)0x00D6);
        entityToChar.put("times", (char)0x00D7);
        entityToChar.put("Oslash", (char)0x00D8);
        entityToChar.put("Ugrave", (char)0x00D9);
        entityToChar.put("Uacute", (char)0x00DA);
        entityToChar.put("Ucirc", (char)0x00DB);
        entityToChar.put("Uuml", (char)0x00DC);
        entityToChar.put("Yacute", (char)0x00DD);
        entityToChar.put("THORN", (char)0x00DE);
        entityToChar.put("szlig", (char)0x00DF);
        entityToChar.put("agrave", (char)0x00E0);
        entityToChar.put("aacute", (char)0x00E1);
        entityToChar.put("acirc", (char)0x00E2);
        entityToChar.put("atilde", (char)0x00E3);
        entityToChar.put("auml", (char)0x00E4);
        entityToChar.put("aring", (char)0x00E5);
        entityToChar.put("aelig", (char)0x00E6);
        entityToChar.put("ccedil", (char)0x00E7);
        entityToChar.put("egrave", (char)0x00E8);
        entityToChar.put("eacute", (char)0x00E9);
        entityToChar.put("ecirc", (char)0x00EA);
        entityToChar.put("euml", (char)0x00EB);
        entityToChar.put("igrave", (char)0x00EC);
        entityToChar.put("iacute", (char)0x00ED);
        entityToChar.put("icirc", (char)0x00EE);
        entityToChar.put("iuml", (char)0x00EF);
        entityToChar.put("eth", (char)0x00F0);
        entityToChar.put("ntilde", (char)0x00F1);
        entityToChar.put("ograve", (char)0x00F2);
        entityToChar.put("oacute", (char)0x00F3);
        entityToChar.put("ocirc", (char)0x00F4);
        entityToChar.put("otilde", (char)0x00F5);
        entityToChar.put("ouml", (char)0x00F6);
        entityToChar.put("divide", (char)0x00F7);
        entityToChar.put("oslash", (char)0x00F8);
        entityToChar.put("ugrave", (char)0x00F9);
        entityToChar.put("uacute", (char)0x00FA);
        entityToChar.put("ucirc", (char)0x00FB);
        entityToChar.put("uuml", (char)0x00FC);
        entityToChar.put("yacute", (char)0x00FD);
        entityToChar.put("thorn", (char)0x00FE);
        entityToChar.put("yuml", (char)0x00FF);
        entityToChar.put("fnof", (char)0x0192);
        entityToChar.put("Alpha", (char)0x0391);
        entityToChar.put("Beta", (char)0x0392);
        entityToChar.put("Gamma", (char)0x0393);
        entityToChar.put("Delta", (char)0x0394);
        entityToChar.put("Epsilon", (char)0x0395);
        entityToChar.put("Zeta", (char)0x0396);
        entityToChar.put("Eta", (char)0x0397);
        entityToChar.put("Theta", (char)0x0398);
        entityToChar.put("Iota", (char)0x0399);
        entityToChar.put("Kappa", (char)0x039A);
        entityToChar.put("Lambda", (char)0x039B);
        entityToChar.put("Mu", (char)0x039C);
        entityToChar.put("Nu", (char)0x039D);
        entityToChar.put("Xi", (char)0x039E);
        entityToChar.put("Omicron", (char)0x039F);
        entityToChar.put("Pi", (char)0x03A0);
        entityToChar.put("Rho", (char)0x03A1);
        entityToChar.put("Sigma", (char)0x03A3);
        entityToChar.put("Tau", (char)0x03A4);
        entityToChar.put("Upsilon", (char)0x03A5);
        entityToChar.put("Phi", (char)0x03A6);
        entityToChar.put("Chi", (char)0x03A7);
        entityToChar.put("Psi", (char)0x03A8);
        entityToChar.put("Omega", (char)0x03A9);
        entityToChar.put("alpha", (char)0x03B1);
        entityToChar.put("beta", (char)0x03B2);
        entityToChar.put("gamma", (char)0x03B3);
        entityToChar.put("delta", (char)0x03B4);
        entityToChar.put("epsilon", (char)0x03B5);
        entityToChar.put("zeta", (char)0x03B6);
        entityToChar.put("eta", (char)0x03B7);
        entityToChar.put("theta", (char)0x03B8);
        entityToChar.put("iota", (char)0x03B9);
        entityToChar.put("kappa", (char)0x03BA);
        entityToChar.put("lambda", (char)0x03BB);
        entityToChar.put("mu", (char)0x03BC);
        entityToChar.put("nu", (char)0x03BD);
        entityToChar.put("xi", (char)0x03BE);
        entityToChar.put("omicron", (char)0x03BF);
        entityToChar.put("pi", (char)0x03C0);
        entityToChar.put("rho", (char)0x03C1);
        entityToChar.put("sigmaf", (char)0x03C2);
        entityToChar.put("sigma", (char)0x03C3);
        entityToChar.put("tau", (char)0x03C4);
        entityToChar.put("upsilon", (char)0x03C5);
        entityToChar.put("phi", (char)0x03C6);
        entityToChar.put("chi", (char)0x03C7);
        entityToChar.put("psi", (char)0x03C8);
        entityToChar.put("omega", (char)0x03C9);
        entityToChar.put("thetasym", (char)0x03D1);
        entityToChar.put("upsih", (char)0x03D2);
        entityToChar.put("piv", (char)0x03D6);
        entityToChar.put("bull", (char)0x2022);
        entityToChar.put("hellip", (char)0x2026);
        entityToChar.put("prime", (char)0x2032);
        entityToChar.put("Prime", (char)0x2033);
        entityToChar.put("oline", (char)0x203E);
        entityToChar.put("frasl", (char)0x2044);
        entityToChar.put("weierp", (char)0x2118);
        entityToChar.put("image", (char)0x2111);
        entityToChar.put("real", (char)0x211C);
        entityToChar.put("trade", (char)0x2122);
        entityToChar.put("alefsym", (char)0x2135);
        entityToChar.put("larr", (char)0x2190);
        entityToChar.put("uarr", (char)0x2191);
        entityToChar.put("rarr", (char)0x2192);
        entityToChar.put("darr", (char)0x2193);
        entityToChar.put("harr", (char)0x2194);
        entityToChar.put("crarr", (char)0x21B5);
        entityToChar.put("lArr", (char)0x21D0);
        entityToChar.put("uArr", (char)0x21D1);
        entityToChar.put("rArr", (char)0x21D2);
        entityToChar.put("dArr", (char)0x21D3);
        entityToChar.put("hArr", (char)0x21D4);
        entityToChar.put("forall", (char)0x2200);
        entityToChar.put("part", (char)0x2202);
        entityToChar.put("exist", (char)0x2203);
        entityToChar.put("empty", (char)0x2205);
        entityToChar.put("nabla", (char)0x2207);
        entityToChar.put("isin", (char)0x2208);
        entityToChar.put("notin", (char)0x2209);
        entityToChar.put("ni", (char)0x220B);
        entityToChar.put("prod", (char)0x220F);
        entityToChar.put("sum", (char)0x2211);
        entityToChar.put("minus", (char)0x2212);
        entityToChar.put("lowast", (char)0x2217);
        entityToChar.put("radic", (char)0x221A);
        entityToChar.put("prop", (char)0x221D);
        entityToChar.put("infin", (char)0x221E);
        entityToChar.put("ang", (char)0x2220);
        entityToChar.put("and", (char)0x2227);
        entityToChar.put("or", (char)0x2228);
        entityToChar.put("cap", (char)0x2229);
        entityToChar.put("cup", (char)0x222A);
        entityToChar.put("int", (char)0x222B);
        entityToChar.put("there4", (char)0x2234);
        entityToChar.put("sim", (char)0x223C);
        entityToChar.put("cong", (char)0x2245);
        entityToChar.put("asymp", (char)0x2248);
        entityToChar.put("ne", (char)0x2260);
        entityToChar.put("equiv", (char)0x2261);
        entityToChar.put("le", (char)0x2264);
        entityToChar.put("ge", (char)0x2265);
        entityToChar.put("sub", (char)0x2282);
        entityToChar.put("sup", (char)0x2283);
        entityToChar.put("nsub", (char)0x2284);
        entityToChar.put("sube", (char)0x2286);
        entityToChar.put("supe", (char)0x2287);
        entityToChar.put("oplus", (char)0x2295);
        entityToChar.put("otimes", (char)0x2297);
        entityToChar.put("perp", (char)0x22A5);
        entityToChar.put("sdot", (char)0x22C5);
        entityToChar.put("lceil", (char)0x2308);
        entityToChar.put("rceil", (char)0x2309);
        entityToChar.put("lfloor", (char)0x230A);
        entityToChar.put("rfloor", (char)0x230B);
        entityToChar.put("lang", (char)0x2329);
        entityToChar.put("rang", (char)0x232A);
        entityToChar.put("loz", (char)0x25CA);
        entityToChar.put("spades", (char)0x2660);
        entityToChar.put("clubs", (char)0x2663);
        entityToChar.put("hearts", (char)0x2665);
        entityToChar.put("diams", (char)0x2666);
        entityToChar.put("quot", '"');
        // Because quot, amp, lt and gt are in the table, the reverse direction also turns every
        // '"', '&', '<' and '>' into its entity.
        entityToChar.put("amp", (char)0x0026);
        entityToChar.put("lt", (char)0x003C);
        entityToChar.put("gt", (char)0x003E);
        entityToChar.put("OElig", (char)0x0152);
        entityToChar.put("oelig", (char)0x0153);
        entityToChar.put("Scaron", (char)0x0160);
        entityToChar.put("scaron", (char)0x0161);
        entityToChar.put("Yuml", (char)0x0178);
        entityToChar.put("circ", (char)0x02C6);
        entityToChar.put("tilde", (char)0x02DC);
        entityToChar.put("ensp", (char)0x2002);
        entityToChar.put("emsp", (char)0x2003);
        entityToChar.put("thinsp", (char)0x2009);
        entityToChar.put("zwnj", (char)0x200C);
        entityToChar.put("zwj", (char)0x200D);
        entityToChar.put("lrm", (char)0x200E);
        entityToChar.put("rlm", (char)0x200F);
        entityToChar.put("ndash", (char)0x2013);
        entityToChar.put("mdash", (char)0x2014);
        entityToChar.put("lsquo", (char)0x2018);
        entityToChar.put("rsquo", (char)0x2019);
        entityToChar.put("sbquo", (char)0x201A);
        entityToChar.put("ldquo", (char)0x201C);
        entityToChar.put("rdquo", (char)0x201D);
        entityToChar.put("bdquo", (char)0x201E);
        entityToChar.put("dagger", (char)0x2020);
        entityToChar.put("Dagger", (char)0x2021);
        entityToChar.put("permil", (char)0x2030);
        entityToChar.put("lsaquo", (char)0x2039);
        entityToChar.put("rsaquo", (char)0x203A);
        entityToChar.put("euro", (char)0x20AC);

        // No two names in the table share a character, so reversing the table gives each character
        // exactly one name.
        foreach (string key in entityToChar.Keys) {
            char c = entityToChar[key];
            charToEntity.put(c, key);
        }
        // These two entries make both an ordinary space and U+00A0 encode as "&nbsp;", so
        // ProcessHTML4EntityReverse turns every space in its input into "&nbsp;". Both are set
        // here, so encoding stays the same after UseNonBreakingSpace changes decoding.
        charToEntity.put(' ', "nbsp");
        charToEntity.put('\u00A0', "nbsp");
    }

    /// <summary>
    /// Replaces each "&amp;name;" whose name is in entityToChar with its character and leaves
    /// everything else as written. Example: "x &amp;lt; y &amp;foo; z" gives "x &lt; y &amp;foo;
    /// z", because "lt" is found and "foo" is not, so "&amp;foo;" is written back. Numeric
    /// references such as "&amp;#65;" are not in the table and pass through unchanged. An empty
    /// string returns at once, and a null string throws on the Equals call.
    /// </summary>
    public static string ProcessHTML4Entity(string s) {
        if (s.Equals("")) {
            return "";
        }
        int i = JavaStringMethods.length(s);
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        // Holds a copy of the input so that the text between matches can be appended by index and
        // length without building substrings.
        char[] charArray = new char[i];
        JavaStringMethods.getChars(s, 0, i, charArray, 0);

        int num = 0;
        int num2 = 0;
        int j;
        // j is where the next unscanned text starts. After each entity it moves to just past that
        // entity's ';'.
        for (j = 0; ; j = num2 + 1) {
            num = s.IndexOf("&", j);
            if (num < 0) {
                stringBuilder.Append(charArray, j, i - j);
                break;
            }
            if (j < num) {
                stringBuilder.Append(charArray, j, num - j);
            }

            j = num + 1;
            num2 = s.IndexOf(";", j);
            // An '&' with no ';' after it is copied from the '&' to the end of the string, and
            // scanning stops. For example "x&amp" stays "x&amp".
            if (num2 < 0) {
                stringBuilder.Append(charArray, num, i - num);
                break;
            }
            if (j < num2) {
                // The name is everything between the '&' and the next ';', so it may hold spaces
                // or other characters. Any such name misses the table and is written back with its
                // '&' and ';'.
                string text = JavaStringMethods.substring(s, j, num2);
                if (entityToChar.containsKey(text)) {
                    char value = entityToChar.get(text);
                    stringBuilder.Append(value);
                } else {
                    stringBuilder.Append('&');
                    stringBuilder.Append(text);
                    stringBuilder.Append(';');
                }
            }
        }
        return JavaStringMethods.toString(stringBuilder);
    }

    /// <summary>
    /// Replaces every character that has an entry in charToEntity with "&amp;name;" and copies all
    /// other characters. Example: "a&lt;b c" gives "a&amp;lt;b&amp;nbsp;c". Decoding that result
    /// with ProcessHTML4Entity gives back "a&lt;b c", because "&amp;nbsp;" decodes to a space.
    /// After UseNonBreakingSpace, the space comes back as U+00A0 instead.
    /// </summary>
    public static string ProcessHTML4EntityReverse(string s) {
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        int i = JavaStringMethods.length(s);
        int j = 0;
        while (j < i) {
            char c = JavaStringMethods.charAt(s, j);
            if (charToEntity.containsKey(c)) {
                string value = charToEntity.get(c);
                stringBuilder.Append('&');
                stringBuilder.Append(value);
                stringBuilder.Append(';');
            } else {
                stringBuilder.Append(c);
            }
            j++;
        }
        return JavaStringMethods.toString(stringBuilder);
    }

    /// <summary>
    /// Decodes numeric references of the form "&amp;#...;". The text between "&amp;#" and ';' is
    /// converted by zyuZ._ttoi, and the result is appended as one char. Text without "&amp;#" is
    /// copied unchanged. A "&amp;#" with no ';' after it is copied from the "&amp;#" to the end and
    /// ends the scan, as in ProcessHTML4Entity.
    /// </summary>
    private static string IOZDataSource_convertExtendHangul(string s) {
        if (JavaStringMethods.equals(s, "")) {
            return "";
        }
        int i = JavaStringMethods.length(s);
        System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
        char[] charArray = new char[i];
        JavaStringMethods.getChars(s, 0, i, charArray, 0);

        int num = 0;
        int num2 = 0;
        int j;
        for (j = 0; ; j = num2 + 1) {
            num = s.IndexOf("&#", j);
            if (num >= 0) {
                if (j < num) {
                    stringBuilder.Append(charArray, j, num - j);
                }
                // Skips both the '&' and the '#', so the number starts two characters after the
                // match.
                j = num + 2;
                num2 = s.IndexOf(";", j);
                if (num2 < 0) {
                    stringBuilder.Append(charArray, num, i - num);
                    break;
                }
                if (j < num2) {
                    int num3 = zyuZ._ttoi(JavaStringMethods.substring(s, j, num2));
                    // The cast keeps a single UTF-16 unit, so the value must fit in one char. A
                    // larger code point is not turned into a surrogate pair.
                    stringBuilder.Append((char)num3);
                }
            } else {
                stringBuilder.Append(charArray, j, i - j);
                break;
            }
        }
        return JavaStringMethods.toString(stringBuilder);
    }

    /// <summary>
    /// Cleans one text fragment in a fixed order: strip leading line breaks, collapse whitespace
    /// runs, decode numeric references, then decode named entities. Example: "\r\n
    /// Hello\t\tworld&amp;amp;co" loses the "\r\n", collapses to " Hello world&amp;amp;co" and ends
    /// as " Hello world&amp;co". Collapsing happens before decoding, so any whitespace produced by
    /// "&amp;nbsp;" or by numeric references is kept as it is.
    /// </summary>
    public static string NormalizeText(string text) {
        if (zyuZ.isEmpty(text)) {
            return "";
        }
        string s = text;
        // Only '\n' and '\r' are removed, one at a time. Leading spaces and tabs stay and are
        // later reduced to a single space. Input made only of line breaks returns "" here.
        while (JavaStringMethods.charAt(s, 0) == '\n' || JavaStringMethods.charAt(s, 0) == '\r') {
            s = zyuZ.substr(s, 1);
            if (JavaStringMethods.length(s) == 0) {
                return "";
            }
        }
        s = System.Text.RegularExpressions.Regex.Replace(s, WhitespacePattern, " ");
        // Input that held only whitespace has collapsed to exactly one space and is returned as
        // empty.
        if (JavaStringMethods.equals(s, " ")) {
            return "";
        }
        // Numeric decoding runs first, so an '&' it produces is then read as the start of a named
        // entity by the next pass.
        s = IOZDataSource_convertExtendHangul(s);
        s = ProcessHTML4Entity(s);
        return s;
    }

    /// <summary>
    /// Returns the length of a quoted literal that starts at start, counting both quotes, or -1
    /// when the character at start is not ' or ". Example: src "'abc' x" with start 0 returns 5,
    /// and "''" returns 2. There are no escapes, so the literal ends at the first matching quote.
    /// With no closing quote it returns the length from start to the end of src.
    /// </summary>
    public static int readLiterelLength(string src, int start) {
        int len = JavaStringMethods.length(src);
        int index = start;
        char c = JavaStringMethods.charAt(src, index);
        index++;
        char c2;
        if (c == '"' || c == '\'') {
            c2 = c;
        } else {
            return -1;
        }
        // The first character after the opening quote is read before the loop, so for an empty
        // literal the loop never runs and index is already just past the closing quote.
        c = JavaStringMethods.charAt(src, index);
        index++;
        while (index < len && c != c2) {
            c = JavaStringMethods.charAt(src, index);
            index++;
        }
        return index - start;
    }

    /// <summary>
    /// Returns the text between the quotes of a literal starting at start, without the quotes,
    /// using the same rules as readLiterelLength. Example: "'abc' x" at 0 gives "abc". It also
    /// returns "" when start is not on a quote, which cannot be told apart from an empty literal;
    /// readLiterelLength returns -1 in that case. With no closing quote, the rest of src is
    /// returned.
    /// </summary>
    public static string readLiterel(string src, int start) {
        TextBuilder stringBuffer = new TextBuilder();
        int len = JavaStringMethods.length(src);
        int index = start;
        char c = JavaStringMethods.charAt(src, index);
        index++;
        char c2;
        if (c == '"' || c == '\'') {
            c2 = c;
        } else {
            return "";
        }
        c = JavaStringMethods.charAt(src, index);
        // Unlike readLiterelLength, index stays on the current character until that character is
        // written, so the closing quote is never copied.
        while (index < len && c != c2) {
            c = JavaStringMethods.charAt(src, index);
            if (c == c2) {
                break;
            }
            stringBuffer.writeChar(c);
            index++;
        }
        return stringBuffer.XJnq();
    }

    /// <summary>
    /// Changes a static table shared by every caller, so all later calls to ProcessHTML4Entity and
    /// NormalizeText decode "&amp;nbsp;" to U+00A0. charToEntity is left as it is. Calling this
    /// again has no further effect.
    /// </summary>
    public static void UseNonBreakingSpace() {
        entityToChar.put("nbsp", (char)0x00A0);
    }
}

// Table row
internal class TableRow {
    /// <summary>
    /// Set to null by the constructor and by Clone; GetOwner returns whatever this holds.
    /// </summary>
    private TableObject owner;

    /// <summary>
    /// Guards backColor. The color matters to callers only while this flag is true, because
    /// backColor starts as black even when no color was set.
    /// </summary>
    private bool hasBackColor;
    private int backColor;
    private int verticalAlignment;
    private int horizontalAlignment;
    private double height;
    private int heightMode;
    private string styleSheet;
    private OZList<TableCell> cells = new OZList<TableCell>();

    public TableRow() {
        owner = null;
        hasBackColor = false;
        backColor = zyuZ.RGB(0, 0, 0);
        verticalAlignment = 0;
        // A row starts with horizontal alignment -1, while a new TableCell starts with 0 because
        // it never assigns its own.
        horizontalAlignment = -1;
        height = 0f;
        // The height mode starts at 1, but the one-argument SetHeight stores mode 2, so setting a
        // height that way also changes the mode.
        heightMode = 1;
        styleSheet = "";
    }

    /// <summary>
    /// Copies the row's formatting only. The clone gets a new empty cell list and no owner, so its
    /// cells must be added again with AddCell.
    /// </summary>
    public TableRow Clone() {
        TableRow instance = new TableRow();
        instance.owner = null;
        instance.hasBackColor = this.hasBackColor;
        instance.backColor = this.backColor;
        instance.verticalAlignment = this.verticalAlignment;
        instance.horizontalAlignment = this.horizontalAlignment;
        instance.height = this.height;
        instance.heightMode = this.heightMode;
        instance.styleSheet = this.styleSheet;
        return instance;
    }

    public TableObject GetOwner() {
        return owner;
    }

    /// <summary>
    /// Creates a cell whose GetRow returns this row and appends it, so right after the call the new
    /// cell's index is GetCellCount() - 1.
    /// </summary>
    public TableCell AddCell() {
        TableCell rzConTableCell = new TableCell(this);
        cells.push(rzConTableCell);
        return rzConTableCell;
    }

    public int GetCellCount() {
        return cells.length();
    }

    public TableCell GetCell(int index) {
        return cells.get(index);
    }

    public int GetVerticalAlignment() {
        return verticalAlignment;
    }

    public void SetVerticalAlignment(int alignment) {
        verticalAlignment = alignment;
    }

    public int GetHorizontalAlignment() {
        return horizontalAlignment;
    }

    public void SetHorizontalAlignment(int alignment) {
        horizontalAlignment = alignment;
    }

    public bool HasBackColor() {
        return hasBackColor;
    }

    public void SetBackColor(int backColor) {
        hasBackColor = true;
        this.backColor = backColor;
    }

    public int GetBackColor() {
        return backColor;
    }

    /// <summary>
    /// Only clears the flag; GetBackColor still returns the last color that was set.
    /// </summary>
    public void ClearBackColor() {
        hasBackColor = false;
    }

    public void SetHeight(double value) {
        SetHeight(value, 2);
    }

    public void SetHeight(double value, int mode) {
        height = value;
        heightMode = mode;
    }

    public double GetHeight() {
        return height;
    }

    public int GetHeightMode() {
        return heightMode;
    }

    public void SetStyleSheet(string value) {
        styleSheet = value;
    }

    public string GetStyleSheet() {
        return styleSheet;
    }

    // The names the table layout gives the same members.
    public TableCell XDkcq() => AddCell();
    public int XUlcq() => GetCellCount();
    public int Xylcq() => GetHeightMode();
    public int XBGbq() => GetBackColor();
    public bool Xskcq() => HasBackColor();
}

// Table cell
internal class TableCell {
    /// <summary>
    /// NullCell is a null reference, while EmptyCell is one shared cell with no row. Changing
    /// EmptyCell through its setters affects every place that uses it.
    /// </summary>
    public static readonly TableCell NullCell = null;
    public static readonly TableCell EmptyCell = new TableCell(null);

    private TableRow row;
    private bool hasBackColor;
    private int backColor;
    private int borderColor;
    private int borderColorLight;
    private int borderColorDark;

    private bool isHeader;
    private int rowSpan;
    private int colSpan;
    private bool wrap;

    private int verticalAlignment;
    private int horizontalAlignment;
    private double width;
    private int widthMode;
    private double height;
    private int heightMode;

    /// <summary>
    /// Null until SetContent is called, so GetContent can return null.
    /// </summary>
    private ContentList content;
    private string styleSheet;

    /// <summary>
    /// A new cell spans one row and one column, wraps text, is not a header, has no background, and
    /// starts with all three border colors black.
    /// </summary>
    public TableCell(TableRow owner) {
        row = owner;
        isHeader = false;
        content = null;
        width = 0f;
        height = 0f;
        widthMode = 1;
        heightMode = 1;

        hasBackColor = false;

        verticalAlignment = 0;
        rowSpan = 1;
        colSpan = 1;
        wrap = true;

        styleSheet = "";

        borderColor = zyuZ.RGB(0, 0, 0);
        borderColorDark = zyuZ.RGB(0, 0, 0);
        borderColorLight = zyuZ.RGB(0, 0, 0);
    }

    public TableRow GetRow() {
        return row;
    }

    public int GetVerticalAlignment() {
        return verticalAlignment;
    }

    public void SetVerticalAlignment(int alignment) {
        verticalAlignment = alignment;
    }

    public int GetHorizontalAlignment() {
        return horizontalAlignment;
    }

    public void SetHorizontalAlignment(int alignment) {
        horizontalAlignment = alignment;
    }

    public bool HasBackColor() {
        return hasBackColor;
    }

    /// <summary>
    /// Unlike TableRow, the cell has no method that clears this flag once it is set.
    /// </summary>
    public void SetBackColor(int backColor) {
        hasBackColor = true;
        this.backColor = backColor;
    }

    public int GetBackColor() {
        return backColor;
    }

    /// <summary>
    /// Values below 1 become 1, so SetRowSpan(0) and SetRowSpan(-3) both store 1.
    /// </summary>
    public void SetRowSpan(int value) {
        rowSpan = System.Math.Max(1, value);
    }

    public int GetRowSpan() {
        return rowSpan;
    }

    /// <summary>
    /// Clamped the same way as the row span, so the column span is always at least 1.
    /// </summary>
    public void SetColSpan(int value) {
        colSpan = System.Math.Max(1, value);
    }

    public int GetColSpan() {
        return colSpan;
    }

    public void SetWrap(bool value) {
        wrap = value;
    }

    public bool GetWrap() {
        return wrap;
    }

    /// <summary>
    /// Same as SetWidth(value, 2). Width and height modes both start at 1, so the one-argument
    /// setters also change the mode.
    /// </summary>
    public void SetWidth(double value) {
        SetWidth(value, 2);
    }

    public void SetWidth(double value, int mode) {
        width = value;
        widthMode = mode;
    }

    public double GetWidth() {
        return width;
    }

    public int GetWidthMode() {
        return widthMode;
    }

    public void SetHeight(double value) {
        SetHeight(value, 2);
    }

    public void SetHeight(double value, int mode) {
        height = value;
        heightMode = mode;
    }

    public double GetHeight() {
        return height;
    }

    public int GetHeightMode() {
        return heightMode;
    }

    public ContentList GetContent() {
        return content;
    }

    public void SetContent(ContentList block) {
        content = block;
    }

    public bool IsHeader() {
        return isHeader;
    }

    public void SetHeader(bool value) {
        isHeader = value;
    }

    public void SetStyleSheet(string value) {
        styleSheet = value;
    }

    public string GetStyleSheet() {
        return styleSheet;
    }

    public void SetBorderColor(int borderColor) {
        this.borderColor = borderColor;
    }

    public int GetBorderColor() {
        return borderColor;
    }

    public void SetBorderColorLight(int borderColor) {
        borderColorLight = borderColor;
    }

    public int GetBorderColorLight() {
        return borderColorLight;
    }

    public void SetBorderColorDark(int borderColor) {
        borderColorDark = borderColor;
    }

    public int GetBorderColorDark() {
        return borderColorDark;
    }

    // The names the table layout gives the same members.
    public static TableCell xHjdQ => NullCell;
    public static TableCell xMkdQ => EmptyCell;
    public ContentList Xpkcq() => GetContent();
    public int Xrkcq() => GetRowSpan();
    public int Xokcq() => GetColSpan();
    public bool XSlcq() => GetWrap();
    public bool XRlcq() => IsHeader();
    public int XClcq() => GetWidthMode();
    public int Xylcq() => GetHeightMode();
    public int Xdkcq() => GetVerticalAlignment();
    public int Xckcq() => GetHorizontalAlignment();
    public int XBGbq() => GetBackColor();
    public bool Xskcq() => HasBackColor();
    public int XUFbq() => GetBorderColor();
    public int Xmkcq() => GetBorderColorLight();
    public int Xlkcq() => GetBorderColorDark();
}

// Iterator over content blocks
internal class BlockIterator {
    /// <summary>
    /// The list's count is read again on every call, so blocks added or removed during iteration
    /// change where IsDone and IsLast stop.
    /// </summary>
    private ContentList blocks;
    /// <summary>
    /// Index of the current block in blocks. It starts at 0 or at the value passed in, which is not
    /// checked against the list.
    /// </summary>
    private int current;

    public BlockIterator(ContentList reg) : this(reg, 0) {
    }

    public BlockIterator(ContentList reg, int cur) {
        blocks = reg;
        current = cur;
    }

    public ContentList GetBlocks() {
        return blocks;
    }

    /// <summary>
    /// Does not check IsDone, so call it only while IsDone is false.
    /// </summary>
    public FlowBlock GetCurrent() {
        return blocks.GetBlock(current);
    }

    public void MoveNext() {
        current++;
    }

    /// <summary>
    /// Example with 3 blocks: at current 2, IsLast is true and IsDone is false; after MoveNext,
    /// current is 3 and IsDone is true.
    /// </summary>
    public bool IsDone() {
        return current >= blocks.GetCount();
    }

    /// <summary>
    /// For an empty list this is true at once, since 0 &gt;= -1.
    /// </summary>
    public bool IsLast() {
        return current >= blocks.GetCount() - 1;
    }

    public int GetCount() {
        return blocks.GetCount();
    }
}
