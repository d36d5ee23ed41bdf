/*
 * Splits a string into tokens separated by any character from a delimiter set, through a
 * hasMoreTokens/nextToken interface plus enumeration-style forwarders. The constructor records the
 * text, its length and the delimiters, then setMaxDelimCodePoint precomputes the largest delimiter
 * value and, if the set holds surrogates, an array of delimiter code points. nextToken skips
 * delimiters with skipDelimiters and reads the token with scanToken. hasMoreTokens does the skip
 * ahead of time and caches the result in newPosition for the next nextToken call.
 */
using System;
using JavaString = JavaStringMethods;

internal class StringTokenizer
{
    private int currentPosition;
    /// <summary>
    /// Position after the delimiters, as found by hasMoreTokens; -1 means nothing is cached, so
    /// nextToken must skip delimiters itself.
    /// </summary>
    private int newPosition;
    private int maxPosition;
    private string str;
    private string delimiters;
    private bool retDelims;
    private bool delimsChanged;
    /// <summary>
    /// Largest delimiter value, used to reject any character above it without searching the
    /// delimiter set; 0 when delimiters is null.
    /// </summary>
    private int maxDelimCodePoint;
    private bool hasSurrogates;
    /// <summary>
    /// Filled only when hasSurrogates is true; isDelimiter searches it instead of the delimiters
    /// string.
    /// </summary>
    private int[] delimiterCodePoints;

    public int codePointAt(string s, int index)
    {
        if (index < 0 || index >= s.Length)
        {
            throw new IndexOutOfRangeException("index");
        }
        int high = s[index];
        // A high surrogate followed by a low one is combined into one code point, e.g. 0xD83D then
        // 0xDE00 gives 0x10000 + (0x3D << 10) + 0x200 = 0x1F600; an unpaired surrogate or an
        // ordinary character is returned as its own value.
        if (index + 1 < s.Length && high >= 0xD800 && high <= 0xDBFF)
        {
            int low = s[index + 1];
            if (low >= 0xDC00 && low <= 0xDFFF)
            {
                return 0x10000 + ((high - 0xD800) << 10) + (low - 0xDC00);
            }
        }
        return high;
    }

    private void setMaxDelimCodePoint()
    {
        if (delimiters == null)
        {
            maxDelimCodePoint = 0;
            return;
        }

        int max = 0;
        int count = 0;
        int pos = 0;
        // Walks the delimiters by code point, so a surrogate pair counts as one delimiter in count
        // and in the array built below.
        while (pos < JavaString.length(delimiters))
        {
            int c = JavaString.charAt(delimiters, pos);
            if (c >= 0xD800 && c <= 0xDFFF)
            {
                c = codePointAt(delimiters, pos);
                hasSurrogates = true;
            }
            if (max < c)
            {
                max = c;
            }
            count++;
            pos += JavaCharacter.charCount(c);
        }
        maxDelimCodePoint = max;

        if (hasSurrogates)
        {
            delimiterCodePoints = new int[count];
            for (int i = 0, j = 0; i < count; i++)
            {
                int c = codePointAt(delimiters, j);
                delimiterCodePoints[i] = c;
                j += JavaCharacter.charCount(c);
            }
        }
    }

    public StringTokenizer(string str, string delim, bool returnDelims)
    {
        currentPosition = 0;
        newPosition = -1;
        delimsChanged = false;
        this.str = str;
        maxPosition = JavaString.length(str);
        delimiters = delim;
        retDelims = returnDelims;
        setMaxDelimCodePoint();
    }

    public StringTokenizer(string str, string delim) : this(str, delim, false)
    {
    }

    public StringTokenizer(string str) : this(str, " \t\n\r\f", false)
    {
    }

    private int skipDelimiters(int startPos)
    {
        // Delimiters can become null through nextToken(string); skipping then fails at once.
        if (delimiters == null)
        {
            throw new NullReferenceException();
        }

        int position = startPos;
        // When delimiters are returned as tokens nothing is skipped, so the loop does not run and
        // startPos is returned as it is.
        while (!retDelims && position < maxPosition)
        {
            if (!hasSurrogates)
            {
                char c = JavaString.charAt(str, position);
                // Fast path: with the default set " \t\n\r\f" the maximum is the space (32), so a
                // letter such as 'a' (97) ends the skip without calling IndexOf.
                if (c > maxDelimCodePoint || delimiters.IndexOf(c) < 0)
                {
                    break;
                }
                position++;
            }
            else
            {
                int c = codePointAt(str, position);
                if (c > maxDelimCodePoint || !isDelimiter(c))
                {
                    break;
                }
                position += JavaCharacter.charCount(c);
            }
        }
        return position;
    }

    private int scanToken(int startPos)
    {
        int position = startPos;
        while (position < maxPosition)
        {
            if (!hasSurrogates)
            {
                char c = JavaString.charAt(str, position);
                if (c <= maxDelimCodePoint && delimiters.IndexOf(c) >= 0)
                {
                    break;
                }
                position++;
            }
            else
            {
                int c = codePointAt(str, position);
                if (c <= maxDelimCodePoint && isDelimiter(c))
                {
                    break;
                }
                position += JavaCharacter.charCount(c);
            }
        }

        // With delimiters returned, a scan that stopped at once sits on a delimiter, which then
        // becomes a one-delimiter token; e.g. "a,b" with "," yields "a", "," and "b".
        if (retDelims && startPos == position)
        {
            if (!hasSurrogates)
            {
                char c = JavaString.charAt(str, position);
                if (c <= maxDelimCodePoint && delimiters.IndexOf(c) >= 0)
                {
                    position++;
                }
            }
            else
            {
                int c = codePointAt(str, position);
                if (c <= maxDelimCodePoint && isDelimiter(c))
                {
                    position += JavaCharacter.charCount(c);
                }
            }
        }
        return position;
    }

    private bool isDelimiter(int codePoint)
    {
        foreach (int delimiter in delimiterCodePoints)
        {
            if (delimiter == codePoint)
            {
                return true;
            }
        }
        return false;
    }

    public bool hasMoreTokens()
    {
        // Stores the skip result so the following nextToken can start from it without skipping
        // again.
        newPosition = skipDelimiters(currentPosition);
        return newPosition < maxPosition;
    }

    public string nextToken()
    {
        // The cached position is used only if the delimiters have not changed since hasMoreTokens
        // computed it.
        currentPosition = (newPosition >= 0 && !delimsChanged) ? newPosition : skipDelimiters(currentPosition);
        delimsChanged = false;
        // Clears the cache so it serves a single nextToken call.
        newPosition = -1;

        if (currentPosition >= maxPosition)
        {
            // Reached when only delimiters, or nothing, remain.
            throw new InvalidOperationException();
        }
        int start = currentPosition;
        currentPosition = scanToken(currentPosition);
        return JavaString.substring(str, start, currentPosition);
    }

    public string nextToken(string delim)
    {
        delimiters = delim;
        // Marks the cached skip as stale, since it was computed with the old delimiters; the new
        // set also stays in effect for later calls.
        delimsChanged = true;
        setMaxDelimCodePoint();
        return nextToken();
    }

    public bool hasMoreElements()
    {
        // Same as hasMoreTokens, including the cached skip position.
        return hasMoreTokens();
    }

    public object nextElement()
    {
        return nextToken();
    }

    /// <summary>hasMoreTokens, nextToken, hasMoreElements and nextElement as the obfuscated files name them.</summary>
    public bool XNnq()
    {
        return hasMoreTokens();
    }

    public string XQnq()
    {
        return nextToken();
    }

    public bool XMnq()
    {
        return hasMoreElements();
    }

    public object XPnq()
    {
        return nextElement();
    }

    /// <summary>hasMoreTokens and nextToken as the export writers name them.</summary>
    public bool XFhcq()
    {
        return hasMoreTokens();
    }

    public string XEhcq()
    {
        return nextToken();
    }

    /// <summary>
    /// Counts the remaining tokens with the current delimiters by running the same skip and scan
    /// steps on a local position, so currentPosition and the cache are left unchanged.
    /// </summary>
    public int countTokens()
    {
        int count = 0;
        int position = currentPosition;
        while (position < maxPosition)
        {
            position = skipDelimiters(position);
            if (position >= maxPosition)
            {
                break;
            }
            position = scanToken(position);
            count++;
        }
        return count;
    }
}
