/*
 * Describes one position in a pattern matcher's state table and answers questions about it lazily.
 * Index names a state in Source.Transitions, which maps each state to the character sets leaving
 * it and the states they lead to. The flags walk that table on first read and cache the answer, so
 * the table must not change once a flag has been read. A segment built with a separator is ready
 * and reports that character. Otherwise, a segment whose only way forward is one single-character
 * set reports the first low character of its own set, so callers can fill in characters the
 * pattern forces.
 */
using System;
using System.Collections.Generic;

internal class Segment
{
    private char separator;
    private bool? isKnown;
    private bool? isAvailable;
    private bool? isRequired;
    private CharSet charSet;

    public Segment(PatternMatcher source, int index, CharSet charSet)
    {
        if (source == null)
        {
            throw new ArgumentNullException(Module.ConvertText("", 12));
        }
        if (charSet == null)
        {
            throw new ArgumentNullException(Module.ConvertText("", 12));
        }
        Source = source;
        Index = index;
        this.charSet = charSet;
    }

    /// <summary>
    /// Used when the character at this position is already known: marking the segment ready makes
    /// Separator and IsComplete report that character whatever the state table says.
    /// </summary>
    public Segment(PatternMatcher source, int index, char separator, CharSet charSet) : this(source, index, charSet)
    {
        this.separator = separator;
        IsReady = true;
    }

    /// <summary>
    /// Precedence is a recorded separator, then for a required position the low end of the first
    /// range in charSet, and otherwise '\0', meaning there is no fixed character.
    /// </summary>
    public char Separator
    {
        get
        {
            if (IsReady)
            {
                return separator;
            }
            if (IsRequired)
            {
                return charSet[0].Low;
            }
            return '\0';
        }
    }

    public PatternMatcher Source { get; private set; }

    /// <summary>
    /// Locked overrides everything; otherwise the position is complete when its character is either
    /// recorded or forced by the pattern.
    /// </summary>
    public bool IsComplete
    {
        get
        {
            if (IsLocked)
            {
                return false;
            }
            if (IsReady)
            {
                return true;
            }
            return IsRequired;
        }
    }

    public bool IsReady { get; private set; }

    public bool IsKnown
    {
        get
        {
            // The flag starts false and is set true only when a qualifying transition is found, so
            // the cached value is always set before it is read.
            if (!isKnown.HasValue)
            {
                isKnown = false;
                Dictionary<CharSet, int> transitions;
                if (Source.Transitions.TryGetValue(Index, out transitions))
                {
                    foreach (KeyValuePair<CharSet, int> pair in transitions)
                    {
                        Dictionary<CharSet, int> nextTransitions;
                        // A transition counts only if its target state has outgoing transitions of
                        // its own, that is, the pattern continues beyond the next character.
                        if (Source.Transitions.TryGetValue(pair.Value, out nextTransitions) && nextTransitions != null && nextTransitions.Count != 0)
                        {
                            isKnown = true;
                            break;
                        }
                    }
                }
            }
            return isKnown.Value;
        }
    }

    public bool IsLocked { get; set; }

    public bool IsAvailable
    {
        get
        {
            if (!isAvailable.HasValue)
            {
                isAvailable = true;
                Dictionary<CharSet, int> transitions;
                // Only a state with exactly one outgoing transition can be unavailable, and only
                // when this segment's set is a single character; zero or several transitions leave
                // it available.
                if (Source.Transitions.TryGetValue(Index, out transitions) && transitions.Count == 1)
                {
                    isAvailable = !charSet.IsSingleChar;
                }
            }
            return isAvailable.Value;
        }
    }

    public bool IsRequired
    {
        get
        {
            if (!isRequired.HasValue)
            {
                isRequired = false;
                Dictionary<CharSet, int> transitions;
                if (Source.Transitions.TryGetValue(Index, out transitions))
                {
                    bool found = false;
                    // Self-loops are ignored. The first other transition decides by whether its
                    // set is a single character, and a second one clears the flag: from state 4,
                    // {'-'→5, digit→6} gives false, while {'-'→5, 'x'→4} gives true.
                    foreach (KeyValuePair<CharSet, int> pair in transitions)
                    {
                        if (pair.Value == Index)
                        {
                            continue;
                        }
                        if (found)
                        {
                            isRequired = false;
                            break;
                        }
                        found = true;
                        isRequired = pair.Key.IsSingleChar;
                    }
                }
            }
            return isRequired.Value;
        }
    }

    /// <summary>
    /// True when any set leaving this state accepts value; ignoreCase is passed through to each
    /// set's test.
    /// </summary>
    public bool ContainsMatch(char value, bool ignoreCase)
    {
        Dictionary<CharSet, int> transitions;
        if (Source.Transitions.TryGetValue(Index, out transitions))
        {
            foreach (KeyValuePair<CharSet, int> pair in transitions)
            {
                if (pair.Key.ContainsIgnoreCase(value, ignoreCase))
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Looks two steps ahead: it returns true as soon as any set leaving any successor state
    /// accepts value, and it skips successors that have no entry in the table.
    /// </summary>
    public bool MatchesAll(char value, bool ignoreCase)
    {
        Dictionary<CharSet, int> transitions;
        if (Source.Transitions.TryGetValue(Index, out transitions))
        {
            foreach (KeyValuePair<CharSet, int> pair in transitions)
            {
                Dictionary<CharSet, int> nextTransitions;
                if (!Source.Transitions.TryGetValue(pair.Value, out nextTransitions))
                {
                    continue;
                }
                foreach (KeyValuePair<CharSet, int> nextPair in nextTransitions)
                {
                    if (nextPair.Key.ContainsIgnoreCase(value, ignoreCase))
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    public int Index { get; private set; }
}
