/*
 * Holds the segments a pattern matcher finds in a piece of text and rebuilds them when that text
 * is edited. The public constructor parses a regular expression and starts from empty text. Derive
 * and Extract return new lists that share the same matcher but hold different text, so Segments
 * and Lookup are set only once, in Initialize. Extract splices typed input into the segments: it
 * keeps the complete prefix, feeds the input in one character at a time while inserting separators
 * the pattern forces, then re-appends later complete segments that still fit. SegmentCount and
 * BuildText read only the leading run of complete segments and cache their result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

internal class SegmentList
{
    private PatternMatcher matcher;
    private int? segmentCount;
    private string text;

    public SegmentList(string pattern)
    {
        // The matcher is created only here and is shared by every list derived from this one; the
        // second Parse argument is passed as false.
        Query query = new RegexParser().Parse(pattern, false);
        Initialize(query.CreateMatcher(), string.Empty, false);
    }

    private SegmentList(PatternMatcher matcher, string text, bool ignoreCase)
    {
        Initialize(matcher, text, ignoreCase);
    }

    [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "text")]
    [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "dfa")]
    private void Initialize(PatternMatcher matcher, string text, bool ignoreCase)
    {
        this.matcher = matcher;
        // FindAll may return null, which is kept as a null Segments; the members below treat null
        // as having no segments.
        IList<Segment> found = this.matcher.FindAll(text, ignoreCase);
        if (found == null)
        {
            Segments = null;
        }
        else
        {
            Segments = new ReadOnlyCollection<Segment>(found);
        }
        Lookup = this.matcher.Match(text, ignoreCase);
    }

    [SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "text")]
    public SegmentList Derive(string text, bool ignoreCase)
    {
        return new SegmentList(matcher, text, ignoreCase);
    }

    [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
    public SegmentList Extract(int start, int length, string input, bool ignoreCase, out int caretIndex)
    {
        // Clamps a range that starts before zero: start -2, length 5 becomes start 0, length 3,
        // and a length that is still negative becomes 0.
        if (start < 0)
        {
            length += start;
            start = 0;
        }
        if (length < 0)
        {
            length = 0;
        }

        string result = string.Empty;
        int index = 0;
        if (Segments != null)
        {
            // Copies the fixed characters of the leading complete segments that lie before start;
            // the first incomplete segment stops the copy even when it lies before start.
            while (index < Segments.Count && index < start)
            {
                Segment segment = Segments[index];
                if (!segment.IsComplete)
                {
                    break;
                }
                index++;
                result += segment.Separator;
            }
        }

        // caretIndex starts after the copied prefix and then grows with each separator inserted
        // automatically and each input character accepted.
        caretIndex = index;
        bool first = true;
        if (!string.IsNullOrEmpty(input))
        {
            int position = 0;
            while (position < input.Length)
            {
                // Segments are recomputed from the text built so far for every input character, so
                // separators inserted in earlier rounds are taken into account.
                IList<Segment> found = matcher.FindAll(result, ignoreCase);
                if (found == null)
                {
                    return null;
                }
                bool matched = false;
                if (found.Count == 0)
                {
                    matched = true;
                }
                else if (result.Length >= found.Count)
                {
                    matched = found[found.Count - 1].MatchesAll(input[position], ignoreCase);
                }
                else
                {
                    // Walks the segments beyond the current text. A segment that takes free input,
                    // or whose separator equals the typed character, decides whether the character
                    // is accepted. Any other segment has a fixed character, which is appended
                    // automatically before the test, so a forced '-' is inserted ahead of the
                    // typed digit.
                    for (int n = result.Length; n < found.Count; n++)
                    {
                        Segment segment = found[n];
                        if (segment.IsAvailable || CharHelper.CharsEqual(segment.Separator, input[position], ignoreCase))
                        {
                            matched = segment.ContainsMatch(input[position], ignoreCase);
                            break;
                        }
                        result += segment.Separator;
                        caretIndex++;
                        // Only separators inserted before the first input character advance index,
                        // so that copying the old segments later starts after them.
                        if (first)
                        {
                            index++;
                        }
                    }
                }
                first = false;
                if (!matched)
                {
                    // Input stops at the first rejected character, and the remaining characters
                    // are dropped.
                    break;
                }
                result += input[position++];
                caretIndex++;
            }
            // Returns null when not even the first input character was accepted, which signals
            // that the edit is refused.
            if (position == 0)
            {
                return null;
            }
        }

        if (Segments == null)
        {
            return Derive(result, ignoreCase);
        }

        Segment previous = null;
        // Resumes after the replaced range, or after the prefix when the separators inserted for
        // the first character pushed past that range.
        int next = Math.Max(start + length, index);
        bool hasComplete = false;
        // If no later segment holds a recorded character that the pattern does not force, the
        // trailing fixed characters are not re-appended and the result ends at the new input.
        for (int t = next; t < Segments.Count; t++)
        {
            if (Segments[t].IsRequired || !Segments[t].IsComplete)
            {
                continue;
            }
            hasComplete = true;
            break;
        }
        if (!hasComplete)
        {
            return Derive(result, ignoreCase);
        }

        while (next < Segments.Count)
        {
            Segment segment = Segments[next++];
            if (!segment.IsComplete)
            {
                break;
            }
            // A segment that is not available and directly follows another such segment is skipped
            // without copying its separator, although it still becomes previous.
            if (!segment.IsAvailable && previous != null && !previous.IsAvailable)
            {
                previous = segment;
                continue;
            }
            char separator = segment.Separator;
            previous = segment;
            // Each re-appended separator is checked against the text as rebuilt so far, by the
            // same rules as typed input; a null or empty segment list aborts the whole extraction.
            IList<Segment> found = matcher.FindAll(result, ignoreCase);
            if (found == null || found.Count == 0)
            {
                return null;
            }
            bool matched = false;
            if (result.Length >= found.Count)
            {
                matched = found[found.Count - 1].MatchesAll(separator, ignoreCase);
            }
            else
            {
                for (int z = result.Length; z < found.Count; z++)
                {
                    Segment candidate = found[z];
                    if (candidate.IsAvailable || CharHelper.CharsEqual(candidate.Separator, separator, ignoreCase))
                    {
                        matched = candidate.ContainsMatch(separator, ignoreCase);
                        break;
                    }
                    result += candidate.Separator;
                }
            }
            // A separator that no longer fits is dropped, and the loop moves on to the next
            // segment.
            if (matched)
            {
                result += separator;
            }
        }
        return Derive(result, ignoreCase);
    }

    public int SegmentCount
    {
        get
        {
            // Counts the leading complete segments: complete, complete, incomplete, complete gives
            // 2, and a null Segments gives 0. The value can be cached because Segments is never
            // replaced.
            if (!segmentCount.HasValue)
            {
                segmentCount = 0;
                IList<Segment> list = Segments;
                if (list != null)
                {
                    segmentCount = list.Count;
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (!list[i].IsComplete)
                        {
                            segmentCount = i;
                            break;
                        }
                    }
                }
            }
            return segmentCount.Value;
        }
    }

    public IList<Segment> Segments { get; private set; }

    public LookupTable Lookup { get; private set; }

    public string BuildText
    {
        get
        {
            // Appends one separator for each segment in the same leading run that SegmentCount
            // counts, '\0' included, so the length of this text always equals SegmentCount; a null
            // Segments gives empty text.
            if (text == null)
            {
                if (Segments == null)
                {
                    text = string.Empty;
                }
                else
                {
                    StringBuilder stringBuilder = new StringBuilder();
                    foreach (Segment segment in Segments)
                    {
                        if (!segment.IsComplete)
                        {
                            break;
                        }
                        stringBuilder.Append(segment.Separator);
                    }
                    text = stringBuilder.ToString();
                }
            }
            return text;
        }
    }
}
