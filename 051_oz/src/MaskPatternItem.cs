/// <summary>
/// One parsed run of a mask: nType 1 is a run of pattern characters, -1 a run of literal text to
/// copy as is, and strPattern holds the run's characters.
/// </summary>
internal class MaskPatternItem {
    public int nType;
    public string strPattern;

    public MaskPatternItem() {
    }

    /// <summary>
    /// Method -- 싱글 캐릭터의 패턴 매칭
    /// </summary>
    /// @param p a <code>char</code> 패턴 char
    /// @param ch a <code>char</code> 입력된 char
    /// @param bAsciiOnly a <code>bool</code> ASCII 문자만 허용할지 여부
    /// <returns>a <code>char</code> 
    /// 매칭된 char, 매칭되는 데이터 없으면 0
    /// </returns>
    private static char matchPattern_TextBox(char p, char ch, bool bAsciiOnly)
    {
        // Pattern chars may carry 0x100 (force upper case) or 0x200 (force lower case) on top of
        // the base letter, as set by parsePattern_TextBox after '>' or '<'. Only the letter
        // classes have such cases, so a flagged digit class falls to default and matches nothing.
        var nPattern = p;
        switch (nPattern) {
        case '0':
            // Returns the accepted char, possibly case-converted, or '\0' for no match, so callers
            // test for a value above '\0'. A real NUL input can therefore never match.
            if ('0' <= ch && ch <= '9') {
                return ch;
            }
            return '\0';
        case '9':
            if ('0' <= ch && ch <= '9') {
                return ch;
            }
            if (ch == ' ') {
                return ch;
            }
            return '\0';
        case '#':
            if ('0' <= ch && ch <= '9') {
                return ch;
            }
            if (ch == ' ' || ch == '+' || ch == '-') {
                return ch;
            }
            return '\0';
        case 'L':
        case (char)0x14c: /* 'L' | 0x100 */
        case (char)0x24c: /* 'L' | 0x200*/
            if ('A' <= ch && ch <= 'Z') {
                // With the 0x200 flag an upper-case letter is lowered, for example 'Q' becomes
                // 'q'. Unflagged letters pass through unchanged.
                if ((p & 0x200) != 0) {
                    return (char)(ch - 'A' + 'a');
                }
                return ch;
            }
            if ('a' <= ch && ch <= 'z') {
                if ((p & 0x100) != 0) {
                    return (char)(ch - 'a' + 'A');
                }
                return ch;
            }
            return '\0';
        case '?':
        case (char)0x13f: /* '?' | 0x100 */
        case (char)0x23f: /* '?' | 0x200*/
            if ('A' <= ch && ch <= 'Z') {
                if ((p & 0x200) != 0) {
                    return (char)(ch - 'A' + 'a');
                }
                return ch;
            }
            if ('a' <= ch && ch <= 'z') {
                if ((p & 0x100) != 0) {
                    return (char)(ch - 'a' + 'A');
                }
                return ch;
            }
            if (ch == ' ') {
                return ch;
            }
            return '\0';
        case '&':
        case (char)0x126: /* '&' | 0x100 */
        case (char)0x226: /* '&' | 0x200 */
            if ('A' <= ch && ch <= 'Z') {
                if ((p  & 0x200) != 0) {
                    return (char)(ch - 'A' + 'a');
                }
                return ch;
            }
            if ('a' <= ch && ch <= 'z') {
                if ((p & 0x100) != 0) {
                    return (char)(ch - 'a' + 'A');
                }
                return ch;
            }
            // Any char with a non-zero high byte (0x0100 and up, such as Hangul) counts as a
            // letter here unless bAsciiOnly is set. Chars 0x80 to 0xFF are rejected either way.
            if (!bAsciiOnly && (ch & 0xff00) != 0) {
                return ch;
            }
            return '\0';
        case 'C':
        case (char)0x143: /* 'C' | 0x100 */
        case (char)0x243: /* 'C' | 0x200 */
            if ('A' <= ch && ch <= 'Z') {
                if ((p & 0x200) != 0) {
                    return (char)(ch - 'A' + 'a');
                }
                return ch;
            }
            if ('a' <= ch && ch <= 'z') {
                if ((p & 0x100) != 0) {
                    return (char)(ch - 'a' + 'A');
                }
                return ch;
            }
            if (!bAsciiOnly && (ch & 0xff00) != 0) {
                return ch;
            }
            if (ch == ' ') {
                return ch;
            }
            return '\0';
        case 'A':
        case (char)0x141: /* 'A' | 0x100*/
        case (char)0x241: /* 'A' | 0x200 */
            if ('0' <= ch && ch <= '9') {
                return ch;
            }
            if ('A' <= ch && ch <= 'Z') {
                if ((p & 0x200) != 0) {
                    return (char)(ch - 'A' + 'a');
                }
                return ch;
            }
            if ('a' <= ch && ch <= 'z') {
                if ((p & 0x100) != 0) {
                    return (char)(ch - 'a' + 'A');
                }
                return ch;
            }
            if (!bAsciiOnly && (ch & 0xff00) != 0) {
                return ch;
            }
            return '\0';
        case 'a':
        case (char)0x161: /* 'a' | 0x100 */
        case (char)0x261: /* 'a' | 0x200 */
            if ('0' <= ch && ch <= '9') {
                return ch;
            }
            if ('A' <= ch && ch <= 'Z') {
                if ((p & 0x200) != 0) {
                    return (char)(ch - 'A' + 'a');
                }
                return ch;
            }
            if ('a' <= ch && ch <= 'z') {
                if ((p & 0x100) != 0) {
                    return (char)(ch - 'a' + 'A');
                }
                return ch;
            }
            if (!bAsciiOnly && (ch & 0xff00) != 0) {
                return ch;
            }
            if (ch == ' ') {
                return ch;
            }
            return '\0';
        default:
            return '\0';
        }
    }

    /// <summary>
    /// Method -- 문자열의 패턴 매칭
    /// </summary>
    /// @param caret a <code>int</code> 계산될 캐럿 위치
    /// @param str a <code>string</code> 입력될 소스 문자열
    /// @param s_start a <code>int</code> 입력 문자열 중 매칭 시작위치
    /// @param s_length a <code>int</code> 입력 문자열 중 매칭을 시도할 길이
    /// @param pattern a <code>string</code> 패턴 문자열
    /// @param p_start a <code>int</code> 패턴 문자열 중 매칭 시작 위치
    /// @param p_length a <code>int</code> 패턴 문자열 중 매칭시도 할 길이
    /// @param newchars a <code>char[]</code> 패턴매칭후 결과 문자열
    /// @param matchs a <code>boolean[]</code> 각 캐릭터별 매칭여부
    /// @param last_match_str_idx a <code>int</code> 마지막 매칭된 문자의 입력 문자열에서의 위치
    /// @param unmatchs a <code>boolean[]</code> 각 캐릭터별 매칭안된 캐릭터 (true면 매칭안됨)
    /// @param defaultChar a <code>char</code> 매칭 안된 char에 들어갈 default char
    /// @param bAsciiOnly a <code>bool</code> ASCII 문자만 허용할지 여부
    /// @param strNextLiteralPattern a <code>string</code> 다음 리터럴 패턴 문자열
    /// <returns>a <code>int</code> 계산된 캐럿 위치</returns>
    private static int getPatternMatchs_TextBox(int caret, string str, int s_start, int s_length, string pattern, int p_start, int p_length, char[] newchars, bool[] matchs, ref int last_match_str_idx, bool[] unmatchs, char defaultChar, bool bAsciiOnly, string strNextLiteralPattern) {
        // Fills pattern slots p_start to p_start+p_length-1 with defaultChar first, so slots left
        // unmatched keep it in the output.
        int i;
        for (i = p_start; i < p_start + p_length; i++) {
            newchars[i] = defaultChar;
            matchs[i] = false;
        }
        int j;
        int new_caret = -1;
        int k = 0;
        int l = 0;
        // Greedy scan: k is the next input index to try and l the next pattern slot. A failing
        // pattern slot is skipped and the same input char is tried against the next slot. An input
        // char that matches no remaining slot is dropped by the k++ below.
        while (k < s_length && l < p_length) {
            i = k;
            for (j = l; i < s_length && j < p_length; j++) {
                char c = matchPattern_TextBox(JavaStringMethods.charAt(pattern, j), JavaStringMethods.charAt(str, i + s_start), bAsciiOnly);
                if (c > '\0') {
                    newchars[j + p_start] = c;
                    matchs[j + p_start] = true;
                    unmatchs[i + s_start] = false;
                    last_match_str_idx = i + s_start;
                    // The caret sat just after this input char, so it moves to just after the
                    // pattern slot that took it.
                    if ((i + s_start + 1) == caret) {
                        new_caret = j + p_start + 1;
                    }
                    k = i + 1;
                    l = j + 1;
                    i++;
                }
                else if (JavaStringMethods.length(strNextLiteralPattern)>0) {
                    // When a char fails and the next run is a literal, only its first character is
                    // compared, n is always 0. On a hit the rest of the input is left for the
                    // literal run.
                    bool b = JavaStringMethods.length(str) - i - s_start >= 1;
                    if (b) {
                        int n=0;
                        if (JavaStringMethods.charAt(strNextLiteralPattern, n) != JavaStringMethods.charAt(str, n + i + s_start)) {
                            b = false;
                            break;
                        }
                    }
                    if (b) {
                        i = s_length;
                        k = s_length;
                        break;
                    }
                } // else: match failed
            }
            // i == k means no slot accepted input char k, so that char is skipped. If the caret
            // followed it, the caret goes to the current slot l.
            if (i== k) {
                if ((k + s_start + 1) == caret) {
                    new_caret = l + p_start;
                }
                // not to increase j
                k++;
            }
        }
        if (caret < 0) {
            return -1;
        }
        if (caret <= s_start) {
            return caret;
        }
        // Carets past this run's input clamp to the run's end. A caret inside the run but after no
        // matched char snaps to whichever end is nearer, splitting at s_length/2.
        if (caret > (s_start + s_length)) {
            return p_start + p_length;
        }
        if (new_caret < 0) {
            if (caret <= (s_start + s_length / 2)) {
                return p_start;
            }
            return p_start + p_length;
        }
        return new_caret;
    }

    /// <summary>
    /// Method -- 리터럴의 문자열의 패턴 매칭
    /// </summary>
    /// @param caret a <code>int</code> 계산될 캐럿 위치
    /// @param str a <code>string</code> 입력될 소스 문자열
    /// @param s_start a <code>int</code> 입력 문자열 중 매칭 시작위치
    /// @param s_length a <code>int</code> 입력 문자열 중 매칭을 시도할 길이
    /// @param pattern a <code>string</code> 패턴 문자열
    /// @param p_start a <code>int</code> 패턴 문자열 중 매칭 시작 위치
    /// @param p_length a <code>int</code> 패턴 문자열 중 매칭시도 할 길이
    /// @param newchars a <code>char[]</code> 패턴매칭후 결과 문자열
    /// @param matchs a <code>boolean[]</code> 각 캐릭터별 매칭여부
    /// @param last_match_str_idx a <code>int</code> 마지막 매칭된 문자의 입력 문자열에서의 위치
    /// @param unmatchs a <code>boolean[]</code> 각 캐릭터별 매칭안된 캐릭터 (true면 매칭안됨)
    /// @param defaultChar a <code>char</code> 매칭 안된 char에 들어갈 default char
    /// <returns>a <code>int</code> 계산된 캐럿 위치</returns>
    private static int getLiteralMatchs_TextBox(int caret, string str, int s_start, int s_length, string pattern, int p_start, int p_length, char[] newchars, bool[] matchs, ref int last_match_str_idx, bool[] unmatchs, char defaultChar) {
        int i;
        // Literal slots are prefilled with the literal itself, so the output always shows
        // separators even if the user never typed them.
        for (i = p_start; i < p_start + p_length; i++) {
            newchars[i] = JavaStringMethods.charAt(pattern, i - p_start);
            matchs[i] = false;
        }
        int j;
        int k = 0;
        int l = 0;
        while (k < s_length && l < p_length) {
            i = k;
            for (j = l; i < s_length && j < p_length; j++) {
                // Only an exact char match counts. Typed separators are consumed this way so they
                // are not also fed to the next pattern run.
                if (JavaStringMethods.charAt(pattern, j) == JavaStringMethods.charAt(str, i + s_start)) {
                    newchars[j + p_start] = JavaStringMethods.charAt(str, i + s_start);
                    matchs[j + p_start] = true;
                    unmatchs[i + s_start] = false;
                    last_match_str_idx = i + s_start;
                    k = i + 1;
                    l = j + 1;
                    i++;
                } // else: match failed
            }
            if (i == k) {
                // not to increase j
                k++;
            }
        }
        // Any caret past s_start lands at the end of the literal run.
        if (caret < 0) {
            return -1;
        }
        if (caret <= s_start) {
            return caret;
        }
        return p_start + p_length;
    }

    /// <summary>
    /// 패턴을 파싱해서 정보를 만듬 (Literal을 따로 잡아주고 MustToUpper같은 속성 정의)
    /// </summary>
    /// <param name="pattern">a <code>string</code> object</param>
    /// <param name="nAddedRef">a <code>nAdded</code> object</param>
    /// <returns>';'로 구분된 패턴별 목록</returns>
    /// <remarks>nAddedRef는 pattern 길이를 반환해주는 인자</remarks>
    public static OZList<OZList<MaskPatternItem>> parsePattern_TextBox(string pattern, IntArray nAddedRef) {
        // Builds one list of runs per ';'-separated alternative. nAddedRef gets each alternative's
        // output length in the same order.
        var parsed = new OZList<OZList<MaskPatternItem>>();
        var p = new OZList<MaskPatternItem>();
        // Case mode: 1 after '>', -1 after '<', 0 after '|'. It stays in force across later runs
        // until changed or until the parse ends; a ';' does not reset it.
        int upper = 0;
        p = new OZList<MaskPatternItem>();
        bool bEscape = false;
        char ch;
        TextBuilder pat = new TextBuilder();
        MaskPatternItem o;
        int lastMode = 0;
        int totalChars = 0;
        // parse pattern
        for (int i = 0; i < JavaStringMethods.length(pattern); i++) {
            ch = JavaStringMethods.charAt(pattern, i);
            if (bEscape) {
                // previous char is '\\'
                bEscape = false;                
                // A char after '\\' is always a literal, so any open pattern run is closed before
                // it.
                if (lastMode > 0) {
                    o = new MaskPatternItem();
                    o.nType = 1; // pattern
                    o.strPattern = pat.XJnq();
                    totalChars += pat.size();
                    pat.XKgq();
                    p.push(o);
                }
                pat.writeChar(ch); // literal
                lastMode = -1;
            }
            else {
                int nChar = ch;
                switch (nChar) {
                // Closes the current alternative even if it is empty, so ";;" adds an alternative
                // of length 0.
                case 59:
                    // ';'
                    if (lastMode < 0) {
                        o = new MaskPatternItem();
                        o.nType = -1; // literal
                        o.strPattern = pat.XJnq();
                        totalChars += pat.size();
                        p.push(o);
                    }
                    else if (lastMode > 0) {
                        o = new MaskPatternItem();
                        o.nType = 1; // pattern
                        o.strPattern = pat.XJnq();
                        totalChars += pat.size();
                        p.push(o);
                    }
                    parsed.Add(p);
                    nAddedRef.Add(totalChars);
                    p = new OZList<MaskPatternItem>();
                    bEscape = false;
                    pat = new TextBuilder();
                    lastMode = 0;
                    totalChars = 0;
                    break;
                case 92:
                    // '\\'
                    bEscape = true;
                    break;
                case 35:
                case 48:
                case 57:
                    // '#', '0', '9'                    
                    if (lastMode < 0) {
                        o = new MaskPatternItem();
                        o.nType = -1; // literal
                        o.strPattern = pat.XJnq();
                        totalChars += pat.size();
                        pat.XKgq();
                        p.push(o);
                    }
                    pat.writeChar(ch); // pattern
                    lastMode = 1;
                    break;
                case 38:
                case 63:
                case 65:
                case 67:
                case 76:
                case 97:
                    // '&', '?', 'A', 'C', 'L', 'a'
                    if (lastMode < 0) {
                        o = new MaskPatternItem();
                        o.nType = -1; // literal
                        o.strPattern = pat.XJnq();
                        totalChars += pat.size();
                        pat.XKgq();
                        p.push(o);
                    }
                    if (upper > 0) {
                        pat.writeChar((char)(ch | 0x100)); // pattern
                    }
                    else if (upper < 0) {
                        pat.writeChar((char)(ch | 0x200)); // pattern
                    }
                    else {
                        pat.writeChar(ch); // pattern
                    }
                    lastMode = 1;
                    break;
                case 62:
                    // '>'
                    upper = 1;
                    break;
                case 60:
                    // '<'
                    upper = -1;
                    break;
                case 124:
                    // '|'
                    upper = 0;
                    break;
                default:
                    if (lastMode > 0) {
                        o = new MaskPatternItem();
                        o.nType = 1; // pattern
                        o.strPattern = pat.XJnq();
                        totalChars += pat.size();
                        pat.XKgq();
                        p.push(o);
                    }
                    pat.writeChar(ch); // literal
                    lastMode = -1;
                    break;
                } // switch
            }
        }
        // A trailing alternative is added only if it has characters, so a pattern ending in ';'
        // does not add an empty final entry.
        if (lastMode < 0) {
            o = new MaskPatternItem();
            o.nType = -1; // literal
            o.strPattern = pat.XJnq();
            totalChars += pat.size();
            p.push(o);
        }
        else if (lastMode > 0) {
            o = new MaskPatternItem();
            o.nType = 1; // pattern
            o.strPattern = pat.XJnq();
            totalChars += pat.size();
            p.push(o);
        }
        if (totalChars > 0) {
            parsed.Add(p);
            nAddedRef.Add(totalChars);
        }
        return parsed;
    }

    /// <summary>
    /// 현재 text가 pattern에 맞느지 검사
    /// </summary>
    /// @param text a <code>string</code> 검사할 입력 문자열
    /// @param patterns a <code>Vector</code> parsePattern_TextBox의 return값
    /// @param nAdded a <code>int</code> parsePattern_TextBox에서 구한 패턴 길이
    /// @param bAsciiOnly a <code>bool</code> ASCII 문자만 허용할지 여부
    /// <returns>a <code>bool</code> 패턴에 맞으면 true</returns>
    public static bool isValid_TextBox(string text, OZList<MaskPatternItem> patterns, int nAdded, bool bAsciiOnly) {
        // Text must already be in full masked form, with exactly nAdded chars and literals in
        // place.
        if (JavaStringMethods.length(text) != nAdded) {
            return false;
        }
        int i = 0;
        {
            int j;
            for (int patternCount = patterns.length(), patternIndex = 0; patternIndex < patternCount; patternIndex++) {
                string pattern = patterns.GetAt(patternIndex).strPattern;
                if (patterns.GetAt(patternIndex).nType > 0) {
                    for (j = 0; j < JavaStringMethods.length(pattern); j++) {
                        char c = matchPattern_TextBox(JavaStringMethods.charAt(pattern, j), JavaStringMethods.charAt(text, i), bAsciiOnly);
                        if (c <= '\0') {
                            return false;
                        }
                        i++;
                    }
                }
                else {
                    for (j = 0; j < JavaStringMethods.length(pattern); j++) {
                        if (JavaStringMethods.charAt(pattern, j) != JavaStringMethods.charAt(text, i)) {
                            return false;
                        }
                        i++;
                    }
                }
            }
        }
        return true;
    }

    /// <summary>
    /// 패턴을 바탕으로 유효한 문자열 확인
    /// </summary>
    /// @param text a <code>string</code> Text to be masked
    /// @param patterns a <code>Vector</code> parsePattern_TextBox의 return값
    /// <returns>a <code> string</code> 유효한 문자로만 구성된 문자열</returns>
    public static string getValid_TextBox(string text, OZList<MaskPatternItem> patterns) {
        TextBuilder text2 = new TextBuilder();
        {
            int i = 0;
            int j;
            int patternCount = patterns.length();
            int patternIndex;
            // Strips literal runs by skipping their length. It assumes the text is laid out as the
            // mask, with literals at their positions.
            for (patternIndex = 0; patternIndex < patternCount && i < JavaStringMethods.length(text); patternIndex++) {
                string pattern = patterns.GetAt(patternIndex).strPattern;
                if (patterns.GetAt(patternIndex).nType > 0) {
                    for (j = 0; j < JavaStringMethods.length(pattern) && i < JavaStringMethods.length(text); i++, j++) {
                        text2.writeChar(JavaStringMethods.charAt(text, i));
                    }
                }
                else {
                    i = i + JavaStringMethods.length(pattern);
                }
            }
        }
        return text2.XJnq();
    }

    /// <summary>
    /// 입력된 텍스트를 패턴에 맞게 변경시키는 메쏘드
    /// </summary>
    /// @param text a <code>string</code> 패턴매칭 시킬 입력 문자열
    /// @param caret a <code>int</code> 입력 캐럿 위치 (-1인경우, 캐럿위치를 무시)
    /// @param patterns a <code>Vector</code> parsePattern_TextBox의 return값 
    /// @param nAdded a <code>int</code> parsePattern_TextBox에서 구한 패턴 길이 
    /// @param defaultChar a <code>char</code> 매칭되지 않는 데이터가 들어갈 default 값
    /// @param new_caret_ref a <code>int</code> 결과 캐럿 위치
    /// @param match_ratio 결과 matching ratio, 백분율(%) * 10 (null이면 계산하지 않음)
    /// @param bAsciiOnly a <code>bool</code> ASCII 문자만 허용할지 여부
    /// <param name="bMakeAll">a <code>boolean</code> 입력 caret이상 모두 매칭 시킬지 여부</param>
    /// <returns> a <code>string</code> 매칭된 문자열</returns>
    public static string toPattern_exec_TextBox(string text, int caret, OZList<MaskPatternItem> patterns, int nAdded, char defaultChar, ref int new_caret_ref, IntRect match_ratio, bool bAsciiOnly, bool bMakeAll) {
        // Both arrays are sized from nAdded, which must be the sum of the run lengths of this
        // alternative or the indexing will overrun.
        var newchars = new char[nAdded];
        bool[] matchs = new bool[nAdded];
        int new_caret = caret;
        int index;
        int lenline = 0;
        int findLiteral = 0;
        int last_match_str_idx = 0;
        int i;
        // Starts with every input char unmatched. The run matchers clear the entries they consume,
        // and the count of cleared ones becomes xCibQ.
        var inputunmatchs = new bool[JavaStringMethods.length(text)];
        for (i = 0; i < JavaStringMethods.length(text); i++) {
            inputunmatchs[i] = true;
        }
        int patternIndex;
        for (patternIndex = 0; patternIndex < patterns.length(); patternIndex++) {
            string pattern = patterns.GetAt(patternIndex).strPattern;
            last_match_str_idx = -1;
            if (patterns.GetAt(patternIndex).nType > 0) {
                index = getPatternMatchs_TextBox(caret, text, lenline, JavaStringMethods.length(text) - lenline, pattern, findLiteral, JavaStringMethods.length(pattern), newchars, matchs, ref last_match_str_idx, inputunmatchs, defaultChar, bAsciiOnly, (patternIndex + 1 < patterns.length()) ? patterns.GetAt(patternIndex+1).strPattern : "");
            }
            else {
                index = getLiteralMatchs_TextBox(caret, text, lenline, JavaStringMethods.length(text) - lenline, pattern, findLiteral, JavaStringMethods.length(pattern), newchars, matchs, ref last_match_str_idx, inputunmatchs, defaultChar);
            }
            // A run that matched nothing leaves lenline alone, so the next run retries the same
            // input.
            if (last_match_str_idx >= 0) {
                if (caret >= 0 && caret > lenline) {
                    if (caret > JavaStringMethods.length(text)) {
                        new_caret = index;
                    }
                    else
                        if (index >= 0) {
                            new_caret = index;
                        }
                }
                lenline = last_match_str_idx + 1;
            }
            findLiteral = findLiteral + JavaStringMethods.length(pattern);
        }
        // Nothing matched at all, so the caret returns to the start.
        if (lenline == 0 && new_caret > 0) {
            new_caret = 0;
        }
        else if (caret >= 0 && new_caret >= 0) {
            {
                findLiteral = 0;
                int patternCount = patterns.length();
                for (patternIndex = 0; patternIndex < patternCount; patternIndex++) {
                    string pattern = patterns.GetAt(patternIndex).strPattern;
                    int nPos = findLiteral;
                    // A caret resting at the start of a literal run skips over it, so the user
                    // keeps typing into the next pattern slot.
                    if (new_caret == nPos) {
                        if (patterns.GetAt(patternIndex).nType <= 0) {
                            new_caret += JavaStringMethods.length(pattern);
                        }
                    }
                    else if (findLiteral > new_caret) {
                        break;
                    }
                    findLiteral = findLiteral + JavaStringMethods.length(pattern);
                }
            }
        }
        // matching ratio
        int literal = 0, literal_match = 0;
        int pattern_ = 0, pattern_match = 0;
        int last_match_lit_idx = 0;
        // Despite their names, literal and pattern_match count pattern slots, while pattern_ and
        // literal_match count literal slots.
        if (!bMakeAll || match_ratio != null) {
            findLiteral = 0;
            int patternCount = patterns.length();
            {
                int p, q;
                for (patternIndex = 0; patternIndex < patternCount; patternIndex++) {
                    string pattern = patterns.GetAt(patternIndex).strPattern;
                    if (patterns.GetAt(patternIndex).nType > 0) {
                        for (p = 0; p < JavaStringMethods.length(pattern); p++) {
                            if (matchs[findLiteral + p]) {
                                pattern_match++;
                                last_match_lit_idx = findLiteral + p + 1;
                            }
                        }
                        literal += JavaStringMethods.length(pattern);
                    }
                    else {
                        for (q = 0; q < JavaStringMethods.length(pattern); q++) {
                            if (matchs[findLiteral + q]) {
                                literal_match++;
                                last_match_lit_idx = findLiteral + q + 1;
                            }
                        }
                        pattern_ += JavaStringMethods.length(pattern);
                    }
                    findLiteral = findLiteral + JavaStringMethods.length(pattern);
                }
            }
        }
        if (bMakeAll) {
            // bMakeAll returns the whole masked string, defaults included. Otherwise output stops
            // after the last matched slot.
            last_match_lit_idx = newchars.Length;
        }
        if (match_ratio != null)
        {
            match_ratio.xCibQ = 0;
            for (i = 0; i < inputunmatchs.Length; i++) {
                if (!inputunmatchs[i]) match_ratio.xCibQ++;
            }
            if (literal == 0) {
                match_ratio.xEibQ = 1000;
            }
            else {
                // The ratios are per-mille. For example, 3 of 4 pattern slots matched gives 750.
                // An empty class counts as 1000.
                match_ratio.xEibQ = (int)(1000 * (double)(pattern_match) / (double)(literal));
            }
            if (pattern_ == 0) {
                match_ratio.xDibQ = 1000;
            }
            else {
                match_ratio.xDibQ = (int)(1000 * (double)(literal_match) / (double)(pattern_));
            }
        } // match_ratio != null
        string val = "";
        val = new string(newchars, 0, last_match_lit_idx);
        // Keeps the caret inside the returned string.
        if (new_caret >= last_match_lit_idx) {
            new_caret = last_match_lit_idx;
        }
        new_caret_ref = new_caret;
        return val;
    }
}
