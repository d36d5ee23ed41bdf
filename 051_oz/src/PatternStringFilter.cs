
/// <summary>
/// Formats and checks free text against an input mask whose pattern string sits in the property
/// store and is parsed lazily into item lists plus a parallel list of total lengths. applyFilter,
/// decode and checkValid each parse on first use, then run toPattern_exec_TextBox on the first
/// parsed pattern. Each returns the input unchanged when formatting leaves it the same and it is
/// valid, and otherwise keeps the result with the best three-part score. applyFilter returns
/// reformatted text and moves the caret, decode hands the text to getValid_TextBox, and checkValid
/// reports 1, 0 or -1. setPattern drops the parsed cache so the next call reparses.
/// </summary>
class PatternStringFilter : InputFilterShape {
    /// <summary>
    /// Parsed form of the pattern, one item list per parsed entry; null until first use and again
    /// after setPattern.
    /// </summary>
    private OZList<OZList<MaskPatternItem>> m_patterns;

    /// <summary>
    /// Filled by parsePattern_TextBox together with m_patterns; the value at index i is the
    /// formatted length for m_patterns[i], used for example to size the placeholder array in
    /// applyFilter.
    /// </summary>
    private IntArray m_patternLengths;
    /// <summary>
    /// Starts with an empty pattern, so text passes through unchanged until setPattern supplies
    /// one, and with '_' as the prompt character.
    /// </summary>
    public PatternStringFilter(OZContainer parent) : base(parent) {
        setType(302);
        setPattern("");
        setPromptChar((char)'_');
    }

    public override string applyFilter(string text, ref int nRef_caret) {
        string pattern;
        // Parse once and cache. With an empty pattern nothing is cached, so this check repeats on
        // every call and the text comes back unchanged below.
        if (m_patterns == null) {
            pattern = getPattern();
            if (JavaStringMethods.length(pattern) > 0) {
                m_patternLengths = new IntArray();
                m_patterns = MaskPatternItem.parsePattern_TextBox(pattern, m_patternLengths);
            }
        }
        if (m_patterns == null || m_patterns.GetCount() < 1) {
            return text;
        }
        int idx;
        int charIdx;
        bool strict = true;
        bool emptyAllowed = isAllowEmpty();
        char promptChar = getPromptChar();
        // Empty input is returned as is when empties are allowed. Otherwise it becomes an empty
        // mask built from the first pattern, with input slots filled by the prompt character and
        // literal segments copied.
        if (JavaStringMethods.length(text) < 1) {
            if (emptyAllowed) {
                return text;
            }
            OZList<MaskPatternItem> lpcMD = m_patterns.GetAt(0);
            int length = m_patternLengths.GetAt(0);
            // The loops write one char per segment character, so the segment lengths must add up
            // to this stored length. Example: literal "(", slot "000" with nType > 0 and literal
            // ")" give length 5 and, with prompt '_', the text "(___)".
            char[] chArr = new char[length];
            int index = 0;
            for (idx = 0; idx < lpcMD.length(); idx++) {
                string segment = lpcMD.GetAt(idx).strPattern;
                // Items with nType above zero are input slots: each pattern char becomes one
                // prompt char, and the pattern text itself is not copied.
                if (lpcMD.GetAt(idx).nType > 0) {
                    for (charIdx = 0; charIdx < JavaStringMethods.length(segment); charIdx++) {
                        chArr[index] = promptChar;
                        index++;
                    }
                    continue;
                }
                for (charIdx = 0; charIdx < JavaStringMethods.length(segment); charIdx++) {
                    chArr[index] = JavaStringMethods.charAt(segment, charIdx);
                    index++;
                }
            }
            return new string(chArr);
        }
        // bestCaret starts at the incoming caret, so the caret stays put when no candidate pattern
        // has items.
        int caret = nRef_caret;
        string bestText = text;
        int bestCaret = caret;
        int bestPrimary = -1;
        int bestSecondary = -1;
        int bestTertiary = -1;
        // The bound of 1 limits the search to the first parsed pattern; the comparison below works
        // for any number of candidates.
        for (idx = 0; idx < 1; idx++) {
            OZList<MaskPatternItem> candidate = m_patterns.GetAt(idx);
            if (candidate.length() >= 1) {
                int patternLength = m_patternLengths.GetAt(idx);
                int defCaret = caret;
                IntRect score = new IntRect();
                // Formats text against the candidate starting from the current caret. The new
                // caret comes back in defCaret and the three scores in score, and the last
                // argument is true when empty input is not allowed.
                string formatted = MaskPatternItem.toPattern_exec_TextBox(text, nRef_caret, candidate, patternLength, promptChar, ref defCaret, score, strict, !emptyAllowed);
                // Text already in its formatted form and valid is returned untouched, and the
                // caret is left where it was.
                if (JavaStringMethods.equals(text, formatted) && MaskPatternItem.isValid_TextBox(text, candidate, patternLength, strict)) {
                    return text;
                }
                // Candidates compare on xCibQ, then xEibQ, then xDibQ. A later one replaces the
                // best only when strictly better, so on a full tie the earlier stays. Example:
                // best (2,5,1) against new (2,5,3) reaches the third branch and wins.
                if (bestPrimary < score.xCibQ) {
                    bestText = formatted;
                    bestCaret = defCaret;
                    bestPrimary = score.xCibQ;
                    bestSecondary = score.xEibQ;
                    bestTertiary = score.xDibQ;
                } else if ((bestPrimary == score.xCibQ) && (bestSecondary < score.xEibQ)) {
                    bestText = formatted;
                    bestCaret = defCaret;
                    bestSecondary = score.xEibQ;
                    bestTertiary = score.xDibQ;
                } else if (((bestPrimary == score.xCibQ) && (bestSecondary == score.xEibQ)) && (bestTertiary < score.xDibQ)) {
                    bestText = formatted;
                    bestCaret = defCaret;
                    bestTertiary = score.xDibQ;
                }
            }
        }
        // Hand the caret of the chosen result back through the ref parameter.
        nRef_caret = bestCaret;
        return bestText;
    }

    /// <summary>
    /// Returns getValid_TextBox's result for the best-scoring pattern. Text that already equals its
    /// formatted form and is valid comes back as is.
    /// </summary>
    public override string decode(string text) {
        string pattern;
        // Empty text skips parsing and comes back unchanged, as does any text when no pattern is
        // set.
        if (zyuZ.IsEmpty(text)) {
            return text;
        }
        if (m_patterns == null) {
            pattern = getPattern();
            if (JavaStringMethods.length(pattern) > 0) {
                m_patternLengths = new IntArray();
                m_patterns = MaskPatternItem.parsePattern_TextBox(pattern, m_patternLengths);
            }
        }
        if (m_patterns == null || m_patterns.GetCount() < 1) {
            return text;
        }
        int idx;
        bool strict = true;
        bool emptyAllowed = isAllowEmpty();
        char promptChar = getPromptChar();
        int bestPrimary = -1;
        int bestSecondary = -1;
        int bestTertiary = -1;
        int bestIndex = -1;
        for (idx = 0; idx < 1; idx++) {
            OZList<MaskPatternItem> candidate = m_patterns.GetAt(idx);
            if (candidate.length() >= 1) {
                int patternLength = m_patternLengths.GetAt(idx);
                // No caret is tracked here: -1 goes in and the caret that comes back is ignored.
                int nRef_caret = -1;
                IntRect score = new IntRect();
                string formatted = MaskPatternItem.toPattern_exec_TextBox(text, -1, candidate, patternLength, promptChar, ref nRef_caret, score, strict, !emptyAllowed);
                if (JavaStringMethods.equals(text, formatted) && MaskPatternItem.isValid_TextBox(text, candidate, patternLength, strict)) {
                    return text;
                }
                if (bestPrimary < score.xCibQ) {
                    bestIndex = idx;
                    bestPrimary = score.xCibQ;
                    bestSecondary = score.xEibQ;
                    bestTertiary = score.xDibQ;
                } else if ((bestPrimary == score.xCibQ) && (bestSecondary < score.xEibQ)) {
                    bestIndex = idx;
                    bestSecondary = score.xEibQ;
                    bestTertiary = score.xDibQ;
                } else if (((bestPrimary == score.xCibQ) && (bestSecondary == score.xEibQ)) && (bestTertiary < score.xDibQ)) {
                    bestIndex = idx;
                    bestTertiary = score.xDibQ;
                }
            }
        }
        // bestIndex stays -1 when no candidate has items or none beats the starting scores, and
        // then the text is returned unchanged.
        if (bestIndex >= 0) {
            OZList<MaskPatternItem> best = m_patterns.GetAt(bestIndex);
            return MaskPatternItem.getValid_TextBox(text, best);
        }
        return text;
    }

    /// <summary>
    /// Returns 0 for empty text, 1 when no pattern is set or the text fits the best pattern, and -1
    /// otherwise.
    /// </summary>
    public override int checkValid(string text) {
        string pattern;
        if (zyuZ.IsEmpty(text)) {
            return 0;
        }
        if (m_patterns == null) {
            pattern = getPattern();
            if (JavaStringMethods.length(pattern) > 0) {
                m_patternLengths = new IntArray();
                m_patterns = MaskPatternItem.parsePattern_TextBox(pattern, m_patternLengths);
            }
        }
        if (m_patterns == null || m_patterns.GetCount() < 1) {
            return 1;
        }
        int idx;
        bool strict = true;
        bool emptyAllowed = isAllowEmpty();
        char promptChar = getPromptChar();
        int bestPrimary = -1;
        int bestSecondary = -1;
        int bestTertiary = -1;
        int bestIndex = -1;
        for (idx = 0; idx < 1; idx++) {
            OZList<MaskPatternItem> candidate = m_patterns.GetAt(idx);
            if (candidate.length() >= 1) {
                int patternLength = m_patternLengths.GetAt(idx);
                int nRef_caret = -1;
                IntRect score = new IntRect();
                string formatted = MaskPatternItem.toPattern_exec_TextBox(text, -1, candidate, patternLength, promptChar, ref nRef_caret, score, strict, !emptyAllowed);
                if (JavaStringMethods.equals(text, formatted) && MaskPatternItem.isValid_TextBox(text, candidate, patternLength, strict)) {
                    return 1;
                }
                if (bestPrimary < score.xCibQ) {
                    bestIndex = idx;
                    bestPrimary = score.xCibQ;
                    bestSecondary = score.xEibQ;
                    bestTertiary = score.xDibQ;
                } else if ((bestPrimary == score.xCibQ) && (bestSecondary < score.xEibQ)) {
                    bestIndex = idx;
                    bestSecondary = score.xEibQ;
                    bestTertiary = score.xDibQ;
                } else if (((bestPrimary == score.xCibQ) && (bestSecondary == score.xEibQ)) && (bestTertiary < score.xDibQ)) {
                    bestIndex = idx;
                    bestTertiary = score.xDibQ;
                }
            }
        }
        // The formatted string only serves the exact-match shortcut. Validity is judged on the
        // original text against the best-scoring pattern and its length.
        if (bestIndex >= 0) {
            OZList<MaskPatternItem> best = m_patterns.GetAt(bestIndex);
            int bestLength = m_patternLengths.GetAt(bestIndex);
            if (MaskPatternItem.isValid_TextBox(text, best, bestLength, strict)) {
                return 1;
            }
        }
        return -1;
    }

    /// <summary>
    /// The result of PutString is assigned back to xmKbQ. Clearing both caches makes the next
    /// applyFilter, decode or checkValid reparse the new pattern.
    /// </summary>
    public void setPattern(string s) {
        xmKbQ = xmKbQ.PutString(xkJbQ, s);
        m_patterns = null;
        m_patternLengths = null;
    }

    public string getPattern() {
        return xmKbQ.GetString(xkJbQ);
    }

    /// <summary>
    /// Stored as the char's integer code and cast back by getPromptChar, so any single UTF-16 unit
    /// round-trips.
    /// </summary>
    public void setPromptChar(char i) {
        xmKbQ = xmKbQ.PutInt(xjJbQ, (int)i);
    }

    public char getPromptChar() {
        return (char)xmKbQ.GetInt(xjJbQ);
    }
}
