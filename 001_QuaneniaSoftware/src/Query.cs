using System;
using System.Collections.Generic;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.RegularExpressions;

#pragma warning disable 1591

/// <summary>
/// The kinds of nodes in a query tree built by <see cref="RegexParser"/>.
/// </summary>
internal enum NodeType
{
	/// <summary>One given character.</summary>
	Char,
	/// <summary>Any character but a given one.</summary>
	NotChar,
	/// <summary>A character of a character class.</summary>
	CharSet,
	/// <summary>A named pattern, written <c>{name}</c>.</summary>
	Reference,
	/// <summary>The children one after the other.</summary>
	Concatenation,
	/// <summary>One of the children.</summary>
	Alternation,
	/// <summary>The child repeated a number of times.</summary>
	Repeat,
	/// <summary>A decimal digit.</summary>
	Digit,
	/// <summary>Any character but a decimal digit.</summary>
	NonDigit,
	/// <summary>A white-space character.</summary>
	Whitespace,
	/// <summary>Any character but a white-space character.</summary>
	NonWhitespace,
	/// <summary>A letter, digit or underscore.</summary>
	WordChar,
	/// <summary>Any character but a letter, digit or underscore.</summary>
	NonWordChar
}

/// <summary>
/// A node of the query tree of a mask pattern. <see cref="CreateMatcher"/> turns the tree into the deterministic
/// automaton a <see cref="PatternMatcher"/> walks: each state maps disjoint character sets to the next state.
/// </summary>
internal class Query
{
	private readonly List<Query> children = new List<Query>();
	private readonly NodeType nodeType;
	private readonly char character;
	private readonly string name;
	private readonly CharSet charSet;
	private readonly bool isNegative;
	private int minimum;
	private int maximum;

	public Query(NodeType nodeType) {
		this.nodeType = nodeType;
	}

	public Query(NodeType nodeType, char character) : this(nodeType) {
		this.character = character;
	}

	public Query(NodeType nodeType, string name) : this(nodeType) {
		this.name = name;
	}

	public Query(CharSet charSet, bool isNegative) : this(NodeType.CharSet) {
		if (charSet == null) throw new ArgumentNullException("charSet");
		this.charSet = charSet;
		this.isNegative = isNegative;
	}

	public NodeType NodeType { get { return this.nodeType; } }

	public int Minimum { get { return this.minimum; } }

	public int Maximum { get { return this.maximum; } }

	public List<Query> GetChildren() {
		return this.children;
	}

	/// <summary>Returns a node that repeats this one from <paramref name="min"/> to <paramref name="max"/> times
	/// (<see cref="int.MaxValue"/> for no upper bound).</summary>
	public Query Repeat(int min, int max) {
		var repeat = new Query(NodeType.Repeat);
		repeat.minimum = min;
		repeat.maximum = max;
		repeat.children.Add(this);
		return repeat;
	}

	/// <summary>Checks that the tree can be turned into a matcher.</summary>
	/// <exception cref="InvalidRegexPatternException">The tree names a pattern (no named patterns are defined) or
	/// has a repetition whose bounds are out of order.</exception>
	public void Validate() {
		switch (this.nodeType) {
			case NodeType.Reference:
				throw new InvalidRegexPatternException("No pattern is defined under the name '" + this.name + "'.");
			case NodeType.Repeat:
				if ((this.minimum < 0) || (this.minimum > this.maximum))
					throw new InvalidRegexPatternException("The repetition {" + this.minimum + "," + this.maximum + "} is out of order.");
				break;
		}
		foreach (Query child in this.children) {
			if (child != null)
				child.Validate();
		}
	}

	/// <summary>Builds the deterministic matcher of the tree.</summary>
	public PatternMatcher CreateMatcher() {
		this.Validate();
		var nfa = new Nfa();
		int start = nfa.NewState();
		int end = nfa.NewState();
		nfa.Build(this, start, end);
		return nfa.ToMatcher(start, end);
	}

	private CharSet GetCharSet() {
		CharSet result;
		switch (this.nodeType) {
			case NodeType.Char:
				return new CharSet(this.character);
			case NodeType.NotChar:
				result = new CharSet(this.character);
				result.Negate();
				return result;
			case NodeType.CharSet:
				result = this.charSet.Duplicate();
				if (this.isNegative)
					result.Negate();
				return result;
			case NodeType.Digit:
				return CharSet.CreateDigits;
			case NodeType.NonDigit:
				return CharSet.CreateNonDigits;
			case NodeType.Whitespace:
				return CharSet.CreateWhitespace;
			case NodeType.NonWhitespace:
				return CharSet.CreateNonWhitespace;
			case NodeType.WordChar:
				return CharSet.CreateWordChars;
			case NodeType.NonWordChar:
				return CharSet.CreateNonWordChars;
		}
		return null;
	}

	/// <summary>A nondeterministic automaton with empty moves, built from the tree and then made deterministic.</summary>
	private sealed class Nfa {
		private readonly List<List<KeyValuePair<CharSet, int>>> moves = new List<List<KeyValuePair<CharSet, int>>>();

		public int NewState() {
			this.moves.Add(new List<KeyValuePair<CharSet, int>>());
			return this.moves.Count - 1;
		}

		private void AddMove(int from, CharSet chars, int to) {
			this.moves[from].Add(new KeyValuePair<CharSet, int>(chars, to));
		}

		/// <summary>Adds the moves that lead from <paramref name="start"/> to <paramref name="end"/> over the text of <paramref name="query"/>.</summary>
		public void Build(Query query, int start, int end) {
			if (query == null) {
				this.AddMove(start, null, end);
				return;
			}
			switch (query.nodeType) {
				case NodeType.Concatenation: {
					int current = start;
					for (int i = 0; i < query.children.Count; i++) {
						int next = (i == query.children.Count - 1) ? end : this.NewState();
						this.Build(query.children[i], current, next);
						current = next;
					}
					if (query.children.Count == 0)
						this.AddMove(start, null, end);
					return;
				}
				case NodeType.Alternation:
					foreach (Query child in query.children)
						this.Build(child, start, end);
					if (query.children.Count == 0)
						this.AddMove(start, null, end);
					return;
				case NodeType.Repeat: {
					Query child = (query.children.Count != 0) ? query.children[0] : null;
					int current = start;
					for (int i = 0; i < query.minimum; i++) {
						int next = this.NewState();
						this.Build(child, current, next);
						current = next;
					}
					if (query.maximum == int.MaxValue) {
						int loop = this.NewState();
						this.AddMove(current, null, loop);
						int back = this.NewState();
						this.Build(child, loop, back);
						this.AddMove(back, null, loop);
						this.AddMove(loop, null, end);
						return;
					}
					for (int i = query.minimum; i < query.maximum; i++) {
						this.AddMove(current, null, end);
						int next = this.NewState();
						this.Build(child, current, next);
						current = next;
					}
					this.AddMove(current, null, end);
					return;
				}
				default:
					this.AddMove(start, query.GetCharSet(), end);
					return;
			}
		}

		private SortedSet<int> Closure(IEnumerable<int> states) {
			var result = new SortedSet<int>();
			var pending = new Stack<int>(states);
			while (pending.Count != 0) {
				int state = pending.Pop();
				if (!result.Add(state))
					continue;
				foreach (KeyValuePair<CharSet, int> move in this.moves[state]) {
					if (move.Key == null)
						pending.Push(move.Value);
				}
			}
			return result;
		}

		private static string KeyOf(SortedSet<int> states) {
			return string.Join(",", states);
		}

		/// <summary>Makes the automaton deterministic: each state of the result stands for a set of states of this one.</summary>
		public PatternMatcher ToMatcher(int start, int end) {
			var transitions = new Dictionary<int, Dictionary<CharSet, int>>();
			var acceptStates = new IntegerSet();
			var numbers = new Dictionary<string, int>();
			var sets = new List<SortedSet<int>>();
			SortedSet<int> first = this.Closure(new[] { start });
			numbers.Add(KeyOf(first), 0);
			sets.Add(first);
			for (int number = 0; number < sets.Count; number++) {
				SortedSet<int> current = sets[number];
				if (current.Contains(end))
					acceptStates.Add(number);

				// Cut the character space at every range bound, so that each piece leads to one set of states
				var bounds = new SortedSet<int>();
				var charMoves = new List<KeyValuePair<CharSet, int>>();
				foreach (int state in current) {
					foreach (KeyValuePair<CharSet, int> move in this.moves[state]) {
						if (move.Key == null)
							continue;
						charMoves.Add(move);
						foreach (CharRange range in move.Key) {
							bounds.Add(range.Low);
							bounds.Add(range.High + 1);
						}
					}
				}
				var pieces = new Dictionary<int, CharSet>();
				var points = new List<int>(bounds);
				for (int i = 0; i < points.Count - 1; i++) {
					char low = (char)points[i];
					char high = (char)(points[i + 1] - 1);
					var targets = new List<int>();
					foreach (KeyValuePair<CharSet, int> move in charMoves) {
						if (move.Key.ContainsChar(low))
							targets.Add(move.Value);
					}
					if (targets.Count == 0)
						continue;
					SortedSet<int> next = this.Closure(targets);
					string key = KeyOf(next);
					int target;
					if (!numbers.TryGetValue(key, out target)) {
						target = sets.Count;
						numbers.Add(key, target);
						sets.Add(next);
					}
					CharSet chars;
					if (!pieces.TryGetValue(target, out chars))
						pieces.Add(target, chars = new CharSet());
					chars.AddCharRange(low, high);
				}
				if (pieces.Count != 0) {
					var stateTransitions = new Dictionary<CharSet, int>();
					foreach (KeyValuePair<int, CharSet> piece in pieces)
						stateTransitions.Add(piece.Value, piece.Key);
					transitions.Add(number, stateTransitions);
				}
			}
			return new PatternMatcher(0, acceptStates, transitions);
		}
	}
}
