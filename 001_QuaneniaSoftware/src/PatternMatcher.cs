/// <summary>
/// Runs text through a state machine whose table maps each state to character sets and their next
/// states; it starts at the state held in Length and accepts at the states in Grammar. Match
/// consumes one character per step and classifies the text as matching, complete, partial or not
/// matching. FindAll explores every path, keeps following transitions after the text ends, and
/// builds one Segment per state it passes. Among successful branches it keeps the one with fewer
/// segments and locks unmatched required segments; segments are gathered end first, so the public
/// FindAll reverses them.
/// </summary>
internal class PatternMatcher {
    private IntegerSet grammar;
    private int length;
    private System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<CharSet, int>> transitions;

    /// <summary>
    /// Both tables are required and a null one throws ArgumentNullException; startState is stored
    /// in Length unchecked.
    /// </summary>
    public PatternMatcher(int startState, IntegerSet acceptStates, System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<CharSet, int>> transitions) {
        if (acceptStates == null) {
            throw new System.ArgumentNullException(Module.ConvertText("", 17));
        }
        if (transitions == null) {
            throw new System.ArgumentNullException(Module.ConvertText("", 17));
        }
        Length = startState;
        Grammar = acceptStates;
        SetTransitions(transitions);
    }

    /// <summary>
    /// Returns true when some path from state reaches an accepting state at or past the end of
    /// text. A true result always comes with a non-null list, which is empty when the accepting
    /// state is reached directly.
    /// </summary>
    private bool FindAll(string text, int index, int state, out System.Collections.Generic.List<Segment> segments, System.Collections.Generic.Stack<int> visitedStates, bool ignoreCase) {
        segments = null;
        System.Nullable<char> ch = null;
        if (text != null && index < text.Length) {
            ch = text[index];
        }

        if (!ch.HasValue && Grammar.Contains(state)) {
            segments = new System.Collections.Generic.List<Segment>();
            return true;
        }

        bool pushed = false;
        // Past the end no character is consumed, so cycles are possible. The stack holds the
        // states on the current path, and a repeat fails that branch; the pop in finally lets
        // sibling branches revisit the state.
        if (!ch.HasValue) {
            if (visitedStates.Contains(state)) {
                return false;
            }
            visitedStates.Push(state);
            pushed = true;
        }

        try {
            bool matched = false;
            CharSet matchedSet = null;
            System.Collections.Generic.Dictionary<CharSet, int> stateTransitions;
            if (Transitions.TryGetValue(state, out stateTransitions)) {
                foreach (System.Collections.Generic.KeyValuePair<CharSet, int> transition in stateTransitions) {
                    int nextIndex = index + 1;
                    // With no character left, every transition is followed, and nextIndex stays
                    // past the end.
                    if (ch.HasValue && !transition.Key.ContainsIgnoreCase(ch.Value, ignoreCase)) {
                        continue;
                    }

                    System.Collections.Generic.List<Segment> childSegments;
                    if (!FindAll(text, nextIndex, transition.Value, out childSegments, visitedStates, ignoreCase)) {
                        continue;
                    }

                    if (segments == null || childSegments == null) {
                        segments = childSegments;
                        matchedSet = transition.Key;
                    } else if (childSegments.Count >= segments.Count) {
                        LockUnmatchedSegments(segments, childSegments);
                    } else {
                        LockUnmatchedSegments(childSegments, segments);
                        segments = childSegments;
                        matchedSet = transition.Key;
                    }
                    matched = true;
                }

                if (matched) {
                    if (segments == null) {
                        segments = new System.Collections.Generic.List<Segment>();
                    }
                    if (!ch.HasValue) {
                        segments.Add(new Segment(this, state, matchedSet));
                    } else if (!matchedSet.IsSingleChar) {
                        segments.Add(new Segment(this, state, ch.Value, matchedSet));
                    } else {
                        segments.Add(new Segment(this, state, matchedSet[0].Low, matchedSet));
                    }
                }
            }
            return matched;
        } finally {
            if (pushed) {
                visitedStates.Pop();
            }
        }
    }

    /// <summary>
    /// Returns the first branch result that is Match or Complete. Otherwise it returns Partial if
    /// any branch ran out of text in a non-accepting state, else NoMatch; each step consumes a
    /// character, so recursion depth is bounded by the text length.
    /// </summary>
    private LookupTable Match(string text, int index, int state, bool ignoreCase) {
        if (text == null || index >= text.Length) {
            if (!Grammar.Contains(state)) {
                return LookupTable.Partial;
            }
            System.Collections.Generic.Dictionary<CharSet, int> finalTransitions;
            // An accepting state with no outgoing transitions cannot be extended and gives
            // Complete; one that can still continue gives Match.
            if (!Transitions.TryGetValue(state, out finalTransitions) || finalTransitions == null || finalTransitions.Count == 0) {
                return LookupTable.Complete;
            }
            return LookupTable.Match;
        }

        LookupTable result = LookupTable.NoMatch;
        System.Collections.Generic.Dictionary<CharSet, int> stateTransitions;
        if (!Transitions.TryGetValue(state, out stateTransitions)) {
            return result;
        }

        foreach (System.Collections.Generic.KeyValuePair<CharSet, int> transition in stateTransitions) {
            int nextIndex = index + 1;
            if (!transition.Key.ContainsIgnoreCase(text[index], ignoreCase)) {
                continue;
            }

            LookupTable childResult = Match(text, nextIndex, transition.Value, ignoreCase);
            if (LookupTable.Match == childResult || LookupTable.Complete == childResult) {
                return childResult;
            }
            if (LookupTable.Partial == childResult) {
                result = LookupTable.Partial;
            }
        }
        return result;
    }

    /// <summary>
    /// Locks each required, not-ready segment of the first list that has no required counterpart
    /// with an equal Separator in the other list. The search resumes at the last found position, or
    /// at i before any is found, so matches keep their order. For example, separators [',' ';']
    /// against [','] match ',' at 0, then ';' finds nothing and is locked.
    /// </summary>
    private static void LockUnmatchedSegments(System.Collections.Generic.List<Segment> segments, System.Collections.Generic.List<Segment> otherSegments) {
        if (segments == null || otherSegments == null) {
            return;
        }

        int lastMatch = -1;
        for (int i = 0; i < segments.Count; i++) {
            if (segments[i].IsReady || !segments[i].IsRequired) {
                continue;
            }

            int j = lastMatch;
            if (-1 == j) {
                j = i;
            }

            bool found = false;
            for (; j < otherSegments.Count; j++) {
                if (otherSegments[j].IsRequired && segments[i].Separator == otherSegments[j].Separator) {
                    found = true;
                    break;
                }
            }

            if (found) {
                lastMatch = j;
            } else {
                segments[i].IsLocked = true;
            }
        }
    }

    public IntegerSet Grammar {
        get { return grammar; }
        private set { grammar = value; }
    }

    public System.Collections.Generic.List<Segment> FindAll(string text, bool ignoreCase) {
        System.Collections.Generic.List<Segment> segments = null;
        // The search starts at the state stored in Length with an empty visited-state stack, and a
        // null result means no accepting path.
        FindAll(text, 0, Length, out segments, new System.Collections.Generic.Stack<int>(), ignoreCase);
        if (segments != null) {
            segments.Reverse();
        }
        return segments;
    }

    public LookupTable Match(string text, bool ignoreCase) {
        return Match(text, 0, Length, ignoreCase);
    }

    public int Length {
        get { return length; }
        private set { length = value; }
    }

    public System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<CharSet, int>> Transitions {
        get { return transitions; }
    }

    /// <summary>
    /// The given reference itself is stored, so later changes to that dictionary affect matching.
    /// </summary>
    public void SetTransitions(System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<CharSet, int>> value) {
        transitions = value;
    }

    public override string ToString() {
        return string.Format(System.Globalization.CultureInfo.InvariantCulture, Module.ConvertText("", 3), Length, Grammar.ToDelimitedString(10));
    }
}
