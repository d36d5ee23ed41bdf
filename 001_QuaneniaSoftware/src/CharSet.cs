#define CODE_ANALYSIS

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;

#pragma warning disable 1591

/// <summary>
/// Represents a collection of ranges that can be used to construct and modify character classes.
/// </summary>
[SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
internal class CharSet : ICloneable, ICollection<CharRange> {
	private int? cachedHashCode;
	private List<CharRange> list;

	/// <summary>
	/// Initializes a new instance of the <see cref="CharSet"/> class.
	/// </summary>
	public CharSet() {
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="CharSet"/> class based on a specified character.
	/// </summary>
	/// <param name="ch">The character from which to initialize a range.</param>
	[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
	public CharSet(Char ch) : this() { AddChar(ch); }

	/// <summary>
	/// Initializes a new instance of the <see cref="CharSet"/> class based on a set of characters.
	/// </summary>
	/// <param name="chs">The characters from which to initialize the range.</param>
	public CharSet(params Char[] chs)	: this() {
		foreach (var ch in chs) AddChar(ch);
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="CharSet"/> class based on a first and last character.
	/// </summary>
	/// <param name="first">The first character of the range.</param>
	/// <param name="last">The last character of the range.</param>
	public CharSet(Char first, Char last) : this() { AddCharRange(first, last); }

	object ICloneable.Clone() => Duplicate();

	IEnumerator IEnumerable.GetEnumerator() => List.GetEnumerator();

	bool BinarySearch(Char val) {
		int hi = List.Count - 1;

		if ((hi == 0) && this[0].ContainsChar(val))
			return true;
		if (hi == -1)
			return false;

		int low = 0;
		if ((val < this[low].Low) || (val > this[hi].High))
			return false;

		while (low < hi) {
			int i = (hi + low) / 2;
			if (val < this[i].Low) {
				hi = i - 1;
			}
			else if (val <= this[i].High) {
				return true;
			}
			else {
				low = i + 1;
			}
		}

		if (hi != low)
			return false;

		return this[low].ContainsChar(val);
	}

	List<CharRange> List {
		get {
			if (list == null)
				list = new List<CharRange>();
			return list;
		}
	}

	/// <summary>
	/// Represents a character range covering all possible characters.
	/// </summary>
	public static CharSet CreateAny { get { return new CharSet(Char.MinValue, Char.MaxValue); } }

	/// <summary>
	/// Represents a character range covering all letters.
	/// </summary>
	public static CharSet CreateLetters {
		get {
			var chars = new CharSet();
			chars.AddCharRange('a', 'z');
			chars.AddCharRange('A', 'Z');
			chars.AddChar('\u00aa');
			chars.AddChar('\u00b5');
			chars.AddChar('\u00ba');
			chars.AddCharRange('\u00c0', '\u00d6');
			chars.AddCharRange('\u00d8', '\u00f6');
			chars.AddCharRange('\u00f8', '\u00ff');
			return chars;
		}
	}

	/// <summary>
	/// Represents a character range covering numbers from 0-9.
	/// </summary>
	public static CharSet CreateDigits { get { return new CharSet('0', '9'); } }

	/// <summary>
	/// Represents a character range covering hexadecimal digits.
	/// </summary>
	public static CharSet CreateHexDigits {
		get {
			var chars = new CharSet();
			chars.AddCharRange('0', '9');
			chars.AddCharRange('a', 'f');
			chars.AddCharRange('A', 'F');
			return chars;
		}
	}

	/// <summary>
	/// Represents a range covering all characters excluding letters.
	/// </summary>
	public static CharSet CreateNonLetters {
		get {
			var recyCat = CreateLetters;
			recyCat.Negate();
			return recyCat;
		}
	}

	/// <summary>
	/// Represents a range covering all characters excluding digits.
	/// </summary>
	public static CharSet CreateNonDigits {
		get {
			var recyCat = CreateDigits;
			recyCat.Negate();
			return recyCat;
		}
	}

	/// <summary>
	/// Represents a range covering no characters.
	/// </summary>
	public static CharSet CreateEmpty {
		get {
			var recyCat = CreateAny;
			recyCat.Negate();
			return recyCat;
		}
	}

	/// <summary>
	/// Represents a range covering non-hexadecimal digit characters.
	/// </summary>
	public static CharSet CreateNonHexDigits {
		get {
			var recyCat = CreateHexDigits;
			recyCat.Negate();
			return recyCat;
		}
	}

	/// <summary>
	/// Represents a range covering all characters excluding space characters.
	/// </summary>
	public static CharSet CreateNonWhitespace {
		get {
			var recyCat = CreateWhitespace;
			recyCat.Negate();
			return recyCat;
		}
	}

	/// <summary>
	/// Represents a range covering all characters excluding word characters.
	/// </summary>
	public static CharSet CreateNonWordChars {
		get {
			var recyCat = CreateWordChars;
			recyCat.Negate();
			return recyCat;
		}
	}

	/// <summary>
	/// Represents a range of characters that represent space characters, e.g. space, tab, etc.
	/// </summary>
	public static CharSet CreateWhitespace {
		get {
			var chars = new CharSet();
			chars.AddChar('\f');
			chars.AddChar('\n');
			chars.AddChar('\r');
			chars.AddChar('\t');
			chars.AddChar('\v');
			chars.AddChar('\x85');
			chars.AddChar(' ');
			chars.AddChar('\xa0');
			return chars;
		}
	}

	/// <summary>
	/// Represents a range of characters that are letters, digits or the underscore.
	/// </summary>
	public static CharSet CreateWordChars {
		get {
			var recyCat = new CharSet();
			recyCat.UnionWith(CreateLetters);
			recyCat.AddChar('_');
			recyCat.UnionWith(CreateDigits);
			return recyCat;
		}
	}

	[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
	public void AddChar(Char ch) => Add(new CharRange(ch));

	public void AddCharRange(Char first, Char last) => Add(new CharRange(first, last));

	/// <summary>
	/// Adds a new range to a range list.
	/// </summary>
	/// <param name="item">The range to add.</param>
	[SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0#")]
	public void Add(CharRange item) {
		cachedHashCode = null;

		int i;
		int max = List.Count;
		for (i = 0; i < max; ++i) {
			if (List[i].High + 1 < item.Low)
				continue;

			if (List[i].Contains(item))
				return;

			if (List[i].Low > item.High + 1) {
				List.Insert(i, item);
				return;
			}

			if (item.High <= List[i].High) {
				List[i] = new CharRange(item.Low, List[i].High);
				return;
			}

			if (item.Low >= List[i].Low)
				List[i] = new CharRange(List[i].Low, item.High);
			else
				List[i] = item;

			int j = i + 1;
			while (j < max) {
				if (List[i].High + 1 < List[j].Low)
					break;
				if (List[j].High > List[i].High)
					List[i] = new CharRange(List[i].Low, List[j].High);
				List.RemoveAt(j);
				--max;
			}

			return;
		}

		List.Add(item);
	}

	/// <summary>
	/// Adds one or more ranges to a range list.
	/// </summary>
	/// <param name="items">The ranges to add.</param>
	public void AddRanges(params CharRange[] items) {
		if (items == null)
			return;

		foreach (var item in items)
			Add(item);
	}

	/// <summary>
	/// Adds all ranges from another range list to this one.
	/// </summary>
	/// <param name="chars">The range list containing ranges to add to this one.</param>
	public void UnionWith(CharSet chars) {
		if (chars == null)
			return;

		foreach (var lod in chars)
			Add(lod);
	}

	/// <summary>
	/// Gets the total number of characters covered by the range list.
	/// </summary>
	public int CharCount {
		get {
			int result = 0;
			foreach (var lod in this)
				result += lod.Length;

			return result;
		}
	}

	/// <summary>
	/// Clears all ranges from the range list.
	/// </summary>
	public void Clear() {
		List.Clear();
		cachedHashCode = null;
	}

	/// <summary>
	/// Makes a copy of the range list.
	/// </summary>
	/// <returns>A copy of the range list.</returns>
	public CharSet Duplicate() {
		var result = new CharSet();
		result.List.AddRange(this);
		return result;
	}

	/// <summary>
	/// Indicates whether a specified character is in the range list.
	/// </summary>
	/// <param name="ch">The character to check.</param>
	/// <returns>True if the character is in the the range list, otherwise false.</returns>
	[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
	public bool ContainsChar(Char ch) => BinarySearch(ch);

	/// <summary>
	/// Indicates whether a specified character is in the range list, optionally ignoring case.
	/// </summary>
	/// <param name="c">The character to check.</param>
	/// <param name="matchCase">True if only the character itself should be checked; false if its lower and upper case forms should be checked.</param>
	/// <returns>True if the character (or, when case is ignored, its lower or upper case form) is in the range list, otherwise false.</returns>
	[SuppressMessage("Microsoft.Naming", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "ch")]
	public bool ContainsIgnoreCase(Char c, bool matchCase) {
		if (matchCase || !Char.IsLetter(c))
			return BinarySearch(c);

		if (BinarySearch(Char.ToLower(c, CultureInfo.CurrentCulture)))
			return true;

		return BinarySearch(Char.ToUpper(c, CultureInfo.CurrentCulture));
	}

	/// <summary>
	/// Indicates whether a specified range is wholly contained in the range list.
	/// </summary>
	/// <param name="item">The range whose containment to check.</param>
	/// <returns>True if the range is contained in the range list, otherwise false.</returns>
	[SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0#")]
	public bool Contains(CharRange item) {
		for (int i = 0; i < List.Count; ++i) {
			if (this[i].Contains(item))
				return true;
		}

		return false;
	}

	/// <summary>
	/// Indicates whether another <see cref="CharSet"/> is contained in this one.
	/// </summary>
	/// <param name="ranges">The <see cref="CharSet"/> to check.</param>
	/// <returns>True if every range of 'ranges' is contained in this range list, otherwise false.</returns>
	public bool ContainsAll(CharSet ranges) {
		foreach (var item in ranges) {
			if (!Contains(item))
				return false;
		}

		return true;
	}

	/// <summary>
	/// Copies the range list to an array.
	/// </summary>
	/// <param name="array">The array to copy the range list to.</param>
	/// <param name="arrayIndex">The zero-based offset into the array at which to start copying ranges.</param>
	public void CopyTo(CharRange[] array, int arrayIndex) { List.CopyTo(array, arrayIndex); }

	int ICollection<CharRange>.Count => List.Count;

	/// <summary>
	/// Indicates whether a specified <see cref="Object"/> has the same value as the current one.
	/// </summary>
	/// <param name="cr">The <see cref="Object"/> to check.</param>
	/// <returns>True if the specified <see cref="Object"/> has the same value as the current one, otherwise false.</returns>
	public override bool Equals(Object cr) {
		if (cr == null)
			return false;

		var that = cr as CharSet;
		if (that == null)
			return false;

		if (List.Count != that.List.Count)
			return false;

		for (int i = 0, count = List.Count; i < count; ++i) {
			if (!this[i].Equals(that[i]))
				return false;
		}

		return true;
	}

	/// <summary>
	/// Returns an <see cref="IEnumerator"/> object that can be used to iterate through the collection.
	/// </summary>
	/// <returns>An <see cref="IEnumerator"/> object that can be used to iterate through the collection.</returns>
	public IEnumerator<CharRange> GetEnumerator() => List.GetEnumerator();

	/// <summary>
	/// Gets a hash code for this object.
	/// </summary>
	/// <returns><see cref="Int32"/></returns>
	public override int GetHashCode() {
		int result;
		if (cachedHashCode.HasValue)
			return cachedHashCode.Value;

		result = 0;
		if (List.Count != 0) {
			result = List[0].GetHashCode();
			for (int i = 1, count = List.Count; i < count; ++i)
				result ^= List[i].GetHashCode();
		}

		cachedHashCode = result;
		return cachedHashCode.Value;
	}

	/// <summary>
	/// Makes a new range list which corresponds to the intersection of this one and another.
	/// </summary>
	/// <param name="rhs">Another <see cref="CharSet"/> to intersect.</param>
	/// <returns>A <see cref="CharSet"/> consisting of the ranges which correspond to the intersection of the ranges
	/// in this range list and 'rhs', or null if they have no characters in common.</returns>
	public CharSet Intersect(CharSet rhs)  {
		CharSet result = null;
		foreach (var lod in List) {
			foreach (var lod2 in rhs.List) {
				var common = lod.Intersect(lod2);
				if (common == null)
					continue;

				if (result == null)
					result = new CharSet();
				result.AddRanges(common);
			}
		}

		return result;
	}

	/// <summary>
	/// Indicates whether the range list is read-only.
	/// </summary>
	bool ICollection<CharRange>.IsReadOnly => false;

	/// <summary>
	/// Indicates whether the range list covers exactly one character.
	/// </summary>
	public bool IsSingleChar => (List.Count == 1) && (this[0].Low == this[0].High);

	/// <summary>
	/// Negates all ranges in the list (i.e. flips inclusion).
	/// </summary>
	public void Negate() {
		var chs = new CharSet();

		CharRange lod = null;
		int cur = -1;
		for (int i = 0; i < List.Count; ++i) {
			lod = this[i];
			if ((cur != -1) || (lod.Low > '\0'))
				chs.AddCharRange(Convert.ToChar(cur + 1), Convert.ToChar(lod.Low - 1));
			cur = lod.High;
		}

		if ((lod == null) || (lod.High < Char.MaxValue))
			chs.AddCharRange(Convert.ToChar(cur + 1), Char.MaxValue);

		List.Clear();
		List.AddRange(chs);
		cachedHashCode = null;
	}

	/// <summary>
	/// Removes the ranges of another range list from this one.
	/// </summary>
	/// <param name="chars">The range list whose ranges to remove.</param>
	/// <returns>True if any range was removed, otherwise false.</returns>
	public bool ExceptWith(CharSet chars) {
		bool result = false;
		foreach (var lod in chars.List)
			result |= Remove(lod);

		return result;
	}

	/// <summary>
	/// Removes a specified range from the range list.
	/// </summary>
	/// <param name="item">The range to remove.</param>
	/// <returns>True if the range was successfully removed, otherwise false.</returns>
	[SuppressMessage("Microsoft.Naming", "CA1725:ParameterNamesShouldMatchBaseDeclaration", MessageId = "0#")]
	public bool Remove(CharRange item) {
		bool result = false;
		for (int i = 0; i < List.Count; ++i) {
			var lod = this[i];
			if (lod.Equals(item)) {
				List.RemoveAt(i);
				cachedHashCode = null;
				return true;
			}

			if (!lod.Overlaps(item))
				continue;

			cachedHashCode = null;
			List.RemoveAt(i);

			if (lod.Low < item.Low)
				Add(new CharRange(lod.Low, (Char)(item.Low - 1)));

			if (lod.High > item.High)
				Add(new CharRange((Char)(item.High + 1), lod.High));

			result = true;
			--i;
		}

		return result;
	}

	/// <summary>
	/// Gets the character range at the specified zero-based index in the collection.
	/// </summary>
	/// <value>
	/// The character range at the specified zero-based index in the collection.
	/// </value>
	[IndexerName("Item")]
	public CharRange this[int index] => List[index];

	/// <summary>
	/// Returns a string representation of the range list.
	/// </summary>
	/// <returns>A string representation of the range list.</returns>
	public override string ToString() => FormatRanges(-1);
	
	/// <summary>
	/// Returns a string representation of the range list.
	/// </summary>
	/// <param name="limit">The maximum number of ranges to include, or -1 for no limit.</param>
	/// <returns>A string representation of the range list.</returns>
	public string FormatRanges(int limit) {
		var recyCat = new StringBuilder("");
		foreach (var lod in List) {
			if ((limit != -1) && (limit-- == 0)) {
				recyCat.Append("");
				break;
			}

			recyCat.Append(lod.ToString());
		}

		recyCat.Append("");
		return recyCat.ToString();
	}
}
