/*
 * Represents an inclusive span of characters from Low to High, with containment, overlap and
 * intersection tests, equality on both bounds and a hash fixed at construction. ToString renders
 * one character, or two bounds joined by separator text, and escapes regex metacharacters, '-' and
 * codes outside the printable band.
 */
#define CODE_ANALYSIS

internal class CharRange {
    private int hashCode;
    private char high;
    private char low;

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
    public CharRange(char ch) : this(ch, ch) {
    }

    /// <summary>
    /// Bounds are stored as given, with no check that low is at most high. The hash is their XOR:
    /// 'a'..'z' gives 97^122 = 27, and any single-character range gives 0.
    /// </summary>
    public CharRange(char low, char high) {
        Low = low;
        High = high;
        hashCode = Low ^ High;
    }

    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
    public bool ContainsChar(char ch) {
        return Low <= ch && ch <= High;
    }

    public bool Contains(CharRange range) {
        return Low <= range.Low && range.High <= High;
    }

    public int Length {
        // Both ends are counted, so 'a'..'z' gives 26.
        get { return High - Low + 1; }
    }

    public char High {
        get { return high; }
        private set { high = value; }
    }

    public char Low {
        get { return low; }
        private set { low = value; }
    }

    public override bool Equals(object obj) {
        CharRange other = obj as CharRange;
        if (other == null) {
            return false;
        }
        if (Low != other.Low) {
            return false;
        }
        return High == other.High;
    }

    public override int GetHashCode() {
        return hashCode;
    }

    public bool Overlaps(CharRange range) {
        // Shared end points count as overlap: 'a'..'c' and 'c'..'e' overlap, but 'a'..'c' and
        // 'd'..'f' do not.
        return High >= range.Low && range.High >= Low;
    }

    public CharRange Intersect(CharRange range) {
        if (High >= range.Low && range.High >= Low) {
            // The larger low and the smaller high bound the common part, so 'a'..'m' with 'h'..'z'
            // gives 'h'..'m'. Disjoint ranges yield null.
            return new CharRange((char)System.Math.Max((ushort)Low, (ushort)range.Low), (char)System.Math.Min((ushort)High, (ushort)range.High));
        }
        return null;
    }

    public override string ToString() {
        char first = Low;
        char last = High;
        System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.InvariantCulture;
        if (first == last) {
            if (RegexParser.IsMetaChar(first) || first == '-') {
                return string.Format(culture, Module.ConvertText("", 13), first);
            }
            // Characters below code 21 or above '~' are passed to the format as their integer code
            // instead of as the character.
            if (first < 21 || first > '~') {
                return string.Format(culture, Module.ConvertText("", 13), (int)first);
            }
            return first.ToString();
        }

        // Each bound goes through the same three-way choice as the single-character case, and
        // separator text is placed between them.
        string text;
        if (RegexParser.IsMetaChar(first) || first == '-') {
            text = string.Format(culture, Module.ConvertText("", 13), first);
        } else if (first < 21 || first > '~') {
            text = string.Format(culture, Module.ConvertText("", 13), (int)first);
        } else {
            text = first.ToString();
        }

        text += Module.ConvertText("", 13);

        if (RegexParser.IsMetaChar(last) || last == '-') {
            text += string.Format(culture, Module.ConvertText("", 13), last);
        } else if (last < 21 || last > '~') {
            text += string.Format(culture, Module.ConvertText("", 13), (int)last);
        } else {
            text += last.ToString();
        }
        return text;
    }
}
