/// <summary>
/// The result of matching text against a mask pattern (see <see cref="PatternMatcher"/>). The names after the first
/// four are other names of the same results.
/// </summary>
internal enum LookupTable
{
	/// <summary>The text cannot be completed to a match.</summary>
	NoMatch = 0,
	/// <summary>The text is the start of a match, but not yet a match.</summary>
	Partial,
	/// <summary>The text matches, and the pattern allows more characters.</summary>
	Match,
	/// <summary>The text matches, and the pattern allows no more characters.</summary>
	Complete,
	/// <summary>Same as <see cref="NoMatch"/>.</summary>
	None = NoMatch,
	/// <summary>Same as <see cref="Match"/>.</summary>
	Matched = Match,
	/// <summary>Same as <see cref="Complete"/>.</summary>
	MatchedTerminally = Complete
}
