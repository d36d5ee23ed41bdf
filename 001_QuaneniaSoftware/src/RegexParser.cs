/*
 * Turns a pattern string into a tree of Query nodes by recursive descent. The scanning helpers
 * share a single cursor over the stored pattern. CreateSubexpressionGraph reads one atom at a time
 * and passes each atom through JoinLink, which applies any trailing quantifier and chains the
 * atoms into concatenation nodes. Groups and the right side of an alternation are parsed by
 * recursive calls that advance the same cursor. The static helpers for escaping text and
 * converting wildcard patterns use no parser state.
 */
using System;
using System.Globalization;
using System.Text;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.RegularExpressions;

#pragma warning disable 1591

/// <summary>
/// Parses regular expression patterns into query trees.
/// </summary>
internal class RegexParser
{
	#region Members
	/// <summary>
	/// Read by CreateCharGraph and CreateCharClassGraph to add the other-case form of letters.
	/// </summary>
	private bool _caseInsensitive;
	/// <summary>
	/// The pattern and the cursor are shared by every scanning method, and each ParsePattern call
	/// overwrites all three fields.
	/// </summary>
	private string _pattern;
	private int _patternIndex;
	#endregion
	#region Parse
	/// <summary>
	/// Entry point; it only forwards to ParsePattern.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="caseInsensitive")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="pattern")]
	public Query Parse(string pattern, bool caseInsensitive) {
		return this.ParsePattern(pattern, caseInsensitive);
	}

	/// <summary>
	/// Resets the cursor to zero before parsing, so an instance can be reused for a new pattern.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="caseInsensitive")]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId="pattern")]
	private Query ParsePattern(string pattern, bool caseInsensitive) {
		_pattern = pattern;
		_patternIndex = 0;
		_caseInsensitive = caseInsensitive;
		return this.CreateSubexpressionGraph(0, false);
	}
	/// <summary>
	/// True once the cursor has reached or passed the end of the pattern.
	/// </summary>
	private bool Eos { get { return _patternIndex >= _pattern.Length; } }
	#endregion
	#region MapHexToInt
	/// <summary>
	/// Digits map to their own value. A letter that passes the membership test maps to 10 plus its
	/// offset from 'A', so 'c' becomes 'C' and then 10 + 2 = 12; anything else throws.
	/// </summary>
	private static byte MapHexToInt(char c) {
		if (Char.IsNumber(c))
			return Byte.Parse(c.ToString(), CultureInfo.InvariantCulture);

		// The char is upper-cased in the invariant culture before the lookup, so lower- and
		// upper-case letters give the same value.
		if (Module.ConvertText("", 1).IndexOf(c.ToString().ToUpper(CultureInfo.InvariantCulture), StringComparison.Ordinal) != -1)
			return (byte)(10 + (c.ToString().ToUpper(CultureInfo.InvariantCulture)[0] - 65));

		throw new InvalidRegexPatternException(Module.ConvertText("", 1));
	}
	#endregion
	#region MapOctalToInt
	/// <summary>
	/// Each char supplies three bits, with the first char in the highest position: "101" gives
	/// 1&lt;&lt;6 | 0&lt;&lt;3 | 1 = 65. It returns -1 as soon as a char fails the membership test.
	/// </summary>
	private static int MapOctalToInt(string s) {
		int n = 0;
		for(int i=0; i < s.Length; ++i) {
			if (Module.ConvertText("", 9).IndexOf(s[i]) != -1)
				n|= (MapHexToInt(s[i]) << (((s.Length - 1) - i) * 3));
			else
				return -1;
		}

		return n;
	}
	#endregion
	#region PeekChar
	/// <summary>
	/// Reads the current char without consuming it and throws at the end of the pattern.
	/// </summary>
	private char PeekChar() {
		if (this.Eos)
			throw new InvalidRegexPatternException("The pattern ends before the expression is complete.");
		return _pattern[_patternIndex];
	}
	#endregion
	#region PeekChars
	/// <summary>
	/// Unlike PeekChar, this does not throw near the end; it returns fewer than count chars, or an
	/// empty string at the end.
	/// </summary>
	private string PeekChars(int count) {
		string result = string.Empty;
		for(int i=0; i < count; ++i) {
			if (_patternIndex + i >= _pattern.Length)
				break;
			result+= _pattern[_patternIndex + i];
		}

		return result;
	}
	#endregion
	#region ScanChar
	/// <summary>
	/// Consumes one char and throws if none is left, so callers that loop need no end check of
	/// their own.
	/// </summary>
	private char ScanChar() {
		if (this.Eos)
			throw new InvalidRegexPatternException("The pattern ends before the expression is complete.");
		return _pattern[_patternIndex++];
	}
	#endregion
	#region SkipChars
	/// <summary>
	/// Clamps the cursor to the pattern length so it never moves past the end.
	/// </summary>
	private void SkipChars(int count) {
		_patternIndex = Math.Min(_pattern.Length, _patternIndex + count);
	}
	#endregion
	#region ScanCharCommon
	/// <summary>
	/// Reads one logical char and reports whether it came from a backslash escape. Callers use the
	/// escaped flag so that a char such as ']' or ')' counts as syntax only when unescaped, and so
	/// that \d arrives as 'd' with escaped set.
	/// </summary>
	private void ScanCharCommon(out char c, out bool escaped) {
		c = this.ScanChar();
		if (c != '\\') {
			escaped = false;
			return;
		}

		escaped = true;
		// PeekChar throws here if the backslash is the last char of the pattern.
		c = this.PeekChar();
		switch (c) {
			case 'a':
				c = Convert.ToChar(7);
				this.ScanChar();
				return;
			case 'e':
				c = Convert.ToChar(27);
				this.ScanChar();
				return;
			case 'f':
				c = Convert.ToChar(12);
				this.ScanChar();
				return;
			case 'n':
				c = Convert.ToChar(10);
				this.ScanChar();
				return;
			case 'r':
				c = Convert.ToChar(13);
				this.ScanChar();
				return;
			case 't':
				c = Convert.ToChar(9);
				this.ScanChar();
				return;
			case 'v':
				c = Convert.ToChar(11);
				this.ScanChar();
				return;
			case 'u': {
				int unicode = 0;
				this.ScanChar();
				for(int i=0; i < 4; ++i) {
					c = this.ScanChar();
					unicode|= (MapHexToInt(c) << ((3 - i) * 4));
				}
				c = Convert.ToChar(unicode);
				return;
			}
			// Two hex digits follow 'x': \x1B gives 0x1B.
			case 'x': {
				int hex = 0;
				this.ScanChar();
				for(int i=0; i < 2; ++i) {
					c = this.ScanChar();
					hex|= (MapHexToInt(c) << ((1 - i) * 4));
				}
				c = Convert.ToChar(hex);
				return;
			}
		}

		// Try a three digit octal escape
		string text = this.PeekChars(3);
		// All three peeked chars must convert, or none is consumed and the fallback below runs.
		if (text.Length == 3) {
			int octal = MapOctalToInt(text);
			if (octal != -1) {
				c = Convert.ToChar(octal);
				this.SkipChars(3);
				return;
			}
		}

		// Any other escaped char is returned literally, with escaped still true.
		c = this.ScanChar();
	}
	#endregion
	#region CreateCharClassGraph
	/// <summary>
	/// Called just after '['. It builds one CharSet until an unescaped ']' and returns a set node;
	/// a leading '^' marks the set as negative.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private Query CreateCharClassGraph() {
		var isNegative = false;
		var charSet = new CharSet();

		if (this.Eos)
			throw new InvalidRegexPatternException(Module.ConvertText("", 7));

		if (this.PeekChar() == '^') {
			this.ScanChar();
			isNegative = true;
		}

		// Continue to scan until encountering an unescaped ']'.
		while (true) {
			if (this.Eos)
				throw new InvalidRegexPatternException(Module.ConvertText("", 7));

			char c;
			bool escaped;
			this.ScanCharCommon(out c, out escaped);

			if ((escaped == false) && (c == ']'))
				return new Query(charSet, isNegative);

			// For an escaped char that passes the membership test, the switch adds the matching
			// predefined set. Such chars never reach the range or literal handling.
			if (escaped && (Module.ConvertText("", 7).IndexOf(c) != -1)) {
				// Adds the scanned char class category.
				switch (c) {
					case 'd':
						charSet.UnionWith(CharSet.CreateDigits);
						break;
					case 's':
						charSet.UnionWith(CharSet.CreateWhitespace);
						break;
					case 'w':
						charSet.UnionWith(CharSet.CreateWordChars);
						break;
					case 'D':
						charSet.UnionWith(CharSet.CreateNonDigits);
						break;
					case 'S':
						charSet.UnionWith(CharSet.CreateNonWhitespace);
						break;
					case 'W':
						charSet.UnionWith(CharSet.CreateNonWordChars);
						break;
				}
				continue;
			}

			// For "a-c", c is 'a' and the char after '-' is 'c'. A '-' at the very end makes
			// ScanCharCommon throw.
			if ((this.Eos == false) && (this.PeekChar() == '-')) {
				// In a character class specification, a range is denoted by a '-' between two chars.
				this.ScanChar();

				char d;
				this.ScanCharCommon(out d, out escaped);
				charSet.AddCharRange(c, d);

				if (_caseInsensitive) {
					// The check against char.MaxValue stops ch++ from wrapping back to zero when
					// the range ends at the last char. For the range a-c in case-insensitive mode,
					// A, B and C are added.
					for (char ch = c; (ch <= d) && (ch < char.MaxValue); ch++) {
						char other;
						if (Char.IsLower(ch))
							other = Char.ToUpper(ch, CultureInfo.CurrentCulture);
						else if (Char.IsUpper(ch))
							other = Char.ToLower(ch, CultureInfo.CurrentCulture);
						else
							continue;

						if (charSet.ContainsChar(other) == false)
							charSet.AddChar(other);
					}
				}
			}
			else if (_caseInsensitive && Char.IsLetter(c)) {
				// In case-insensitive mode a single letter adds both its upper and lower form.
				charSet.AddChar(Char.ToUpper(c, CultureInfo.CurrentCulture));
				charSet.AddChar(Char.ToLower(c, CultureInfo.CurrentCulture));
			}
			else
				charSet.AddChar(c);
		}
	}
	#endregion
	#region CreateCharGraph
	/// <summary>
	/// In case-insensitive mode, a cased letter becomes a two-char set, so 'a' gives {a, A}.
	/// Digits, punctuation and uncased letters stay as plain Char nodes.
	/// </summary>
	private Query CreateCharGraph(char c) {
		if (_caseInsensitive == false)
			return new Query(NodeType.Char, c);

		CharSet charSet = null;
		if (Char.IsLower(c))
			charSet = new CharSet(new char[] { c, Char.ToUpper(c, CultureInfo.CurrentCulture) });
		else if (Char.IsUpper(c))
			charSet = new CharSet(new char[] { c, Char.ToLower(c, CultureInfo.CurrentCulture) });

		if (charSet == null)
			return new Query(NodeType.Char, c);

		return new Query(charSet, false);
	}
	#endregion
	#region CreateReferenceGraph
	/// <summary>
	/// Called after an unescaped '{' that was not taken as a quantifier. It collects chars up to an
	/// unescaped '}', so "{word}" gives a Reference node named "word", and reaching the end first
	/// throws.
	/// </summary>
	private Query CreateReferenceGraph() {
		var name = string.Empty;

		while (true) {
			if (this.Eos)
				throw new InvalidRegexPatternException(Module.ConvertText("", 19));

			char c;
			bool escaped;
			this.ScanCharCommon(out c, out escaped);

			if ((escaped == false) && (c == '}'))
				return new Query(NodeType.Reference, name);

			name+= c;
		}
	}
	#endregion
	#region CreateQualifierGraph(...)
	/// <summary>
	/// Applies at most one quantifier to g. A null g passes through, and so does g when the pattern
	/// ends or the next char is not a quantifier.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	private Query CreateQualifierGraph(Query g) {
		if (g == null)
			return null;

		if (this.Eos)
			return g;

		char c = this.PeekChar();
		if ((c != '*') && (c != '+') && (c != '?') && (c != '{'))
			return g;

		this.ScanChar();
		switch (c) {
			case '*':
				return g.Repeat(0, int.MaxValue);
			case '+':
				return g.Repeat(1, int.MaxValue);
			case '?':
				return g.Repeat(0, 1);
		}

		// Scan for the following bnf pattern: quantifier ::= '{' -> [0-9]+ (',' -> [0-9]*)? '}'
		var min = string.Empty;
		var max = string.Empty;
		var hasComma = false;
		// Examples: "{2,5}" gives Repeat(2,5), "{2,}" gives Repeat(2, int.MaxValue), and "{3}"
		// gives Repeat(3,3). A missing minimum or any other char throws.
		while (true) {
			c = this.ScanChar();
			if (c == ',')
				hasComma = true;
			else if ((c >= '0') && (c <= '9')) {
				if (hasComma)
					max+= c;
				else
					min+= c;
			}
			else if (c == '}') {
				if (min.Length == 0)
					throw new InvalidRegexPatternException(Module.ConvertText("", 3));

				if (max.Length != 0)
					return g.Repeat(int.Parse(min, CultureInfo.InvariantCulture), int.Parse(max, CultureInfo.InvariantCulture));

				if (hasComma)
					return g.Repeat(int.Parse(min, CultureInfo.InvariantCulture), int.MaxValue);

				return g.Repeat(int.Parse(min, CultureInfo.InvariantCulture), int.Parse(min, CultureInfo.InvariantCulture));
			}
			else
				throw new InvalidRegexPatternException(Module.ConvertText("", 3) + c + Module.ConvertText("", 3));
		}
	}
	#endregion
	#region JoinLink(...)
	/// <summary>
	/// Joins the next atom onto the graph built so far. Concatenations nest to the left, so "abc"
	/// gives Concat(Concat(a,b),c).
	/// </summary>
	private Query JoinLink(Query graph, Query next) {
		// The quantifier is applied here, right after the atom is built, so it binds to that atom
		// only: "ab*" repeats only b, and "(ab)*" repeats the group because the group's recursive
		// call has already returned.
		next = this.CreateQualifierGraph(next);

		if (graph == null)
			return next;

		if (next == null)
			return graph;

		var link = new Query(NodeType.Concatenation);
		link.GetChildren().Add(graph);
		link.GetChildren().Add(next);
		return link;
	}
	#endregion
	#region CreateSubexpressionGraph(...)
	/// <summary>
	/// Parses atoms from startIndex until the pattern ends, an unescaped ')' sets done, or a '|'
	/// hands the rest to a recursive call. The local variable holds the left-hand graph, which is
	/// null until the first atom is read.
	/// </summary>
	private Query CreateSubexpressionGraph(int startIndex, bool done) {
		Query altferall = null;
		_patternIndex = startIndex;

		while (this.Eos == false) {
			char c;
			bool escaped;
			this.ScanCharCommon(out c, out escaped);

			if (escaped == false) {
				switch (c) {
					case '\n':
					case '\r':
						throw new InvalidRegexPatternException(Module.ConvertText("", 11));
					case '(':
						// The nested call starts at the current cursor and returns after consuming
						// the matching ')', so parsing here resumes just after the group.
						altferall = this.JoinLink(altferall, this.CreateSubexpressionGraph(_patternIndex, false));
						break;
					// The ')' has already been consumed, and the check after the switch returns
					// the graph built so far.
					case ')':
						done = true;
						break;
					case '.':
						altferall = this.JoinLink(altferall, new Query(NodeType.NotChar, '\n'));
						break;
					case '[':
						altferall = this.JoinLink(altferall, this.CreateCharClassGraph());
						break;
					case '{':
						altferall = this.JoinLink(altferall, this.CreateReferenceGraph());
						break;
					case '|': {
						if (altferall == null)
							throw new InvalidRegexPatternException(Module.ConvertText("", 11));

						// Alternation is right-nested: "a|b|c" gives Alt(a, Alt(b,c)). The
						// recursive right side also consumes any closing ')', so this call returns
						// at once.
						var alternation = new Query(NodeType.Alternation);
						alternation.GetChildren().Add(altferall);
						alternation.GetChildren().Add(this.CreateSubexpressionGraph(_patternIndex, false));
						return alternation;
					}
					default:
						altferall = this.JoinLink(altferall, this.CreateCharGraph(c));
						break;
				}
			}
			else {
				switch (c) {
					case 'd':
						altferall = this.JoinLink(altferall, new Query(NodeType.Digit));
						break;
					case 'D':
						altferall = this.JoinLink(altferall, new Query(NodeType.NonDigit));
						break;
					case 's':
						altferall = this.JoinLink(altferall, new Query(NodeType.Whitespace));
						break;
					case 'S':
						altferall = this.JoinLink(altferall, new Query(NodeType.NonWhitespace));
						break;
					case 'w':
						altferall = this.JoinLink(altferall, new Query(NodeType.WordChar));
						break;
					case 'W':
						altferall = this.JoinLink(altferall, new Query(NodeType.NonWordChar));
						break;
					default:
						altferall = this.JoinLink(altferall, this.CreateCharGraph(c));
						break;
				}
			}

			if (done)
				return altferall;
		}

		return altferall;
	}
	#endregion
	#region EscapeRegex
	/// <summary>
	/// Puts a backslash before each char that IsMetaChar accepts, so "a.b" becomes "a\.b". Null and
	/// empty input are returned unchanged.
	/// </summary>
	public static string EscapeRegex(string str) {
		if (string.IsNullOrEmpty(str))
			return str;

		var sb = new StringBuilder();

		for (int i = 0, l = str.Length; i < l; i++) {
			if (IsMetaChar(str[i]))
				sb.Append('\\');
			sb.Append(str[i]);
		}

		return sb.ToString();
	}
	#endregion
	#region IsMetaChar
	/// <summary>
	/// Only these listed chars are treated as special; ']', '}' and '-' are not, so EscapeRegex
	/// leaves them as they are.
	/// </summary>
	public static bool IsMetaChar(char c) {
		switch (c) {
			case '"':
			case '$':
			case '(':
			case ')':
			case '*':
			case '+':
			case '.':
			case '?':
			case '[':
			case '\\':
			case '^':
			case '{':
			case '|':
				return true;
		}

		return false;
	}
	#endregion
	#region ConvertWildcardToRegex
	/// <summary>
	/// Converts a wildcard pattern char by char. Null input yields an empty string, and a bracket
	/// list becomes the text form of a CharSet.
	/// </summary>
	public static string ConvertWildcardToRegex(string pattern) {
		if (pattern == null)
			return string.Empty;

		var builder = new StringBuilder();
		int index = 0;
		while (index < pattern.Length) {
			char c = pattern[index];
			switch (c) {
				case '\t':
				case '\n':
				case ' ':
					builder.Append(Module.ConvertText("", 6));
					break;
				case '#':
					builder.Append(Module.ConvertText("", 6));
					break;
				case '*':
					builder.Append(Module.ConvertText("", 6));
					break;
				case '?':
					builder.Append(Module.ConvertText("", 6));
					break;
				case '[': {
					// Advancing past '[' happens here, and a leading '!' negates the set: for
					// "[!ab]x", the chars a and b are collected and then the set is negated.
					bool negate = (++index < pattern.Length) && (pattern[index] == '!');
					if (negate)
						index++;

					var charSet = new CharSet();
					while (index < pattern.Length) {
						c = pattern[index++];
						if (c == ']')
							break;
						charSet.AddChar(c);
					}

					if (negate)
						charSet.Negate();

					builder.Append(charSet.ToString());
					// The inner loop has already moved the index past ']' (or to the end), so
					// continue skips the shared index++ below.
					continue;
				}
				default:
					if (IsMetaChar(c))
						builder.Append(Module.ConvertText("", 6) + c);
					else
						builder.Append(c);
					break;
			}
			index++;
		}

		return builder.ToString();
	}
	#endregion
}
