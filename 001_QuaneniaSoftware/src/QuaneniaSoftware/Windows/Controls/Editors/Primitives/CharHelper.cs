using System;
using System.Globalization;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Provides helper methods related to characters.
	/// </summary>
	internal static class CharHelper {

		/// <summary>
		/// Indicates whether or not two characters are equal.
		/// </summary>
		/// <param name="char1">The first character to compare.</param>
		/// <param name="char2">The second character to compare.</param>
		/// <param name="caseSensitive">Whether characters are compared exactly, including their case.</param>
		/// <returns><c>true</c> if the two characters are equal; otherwise, <c>false</c>.</returns>
		public static bool CharsEqual(char char1, char char2, bool caseSensitive) {
			if ((!caseSensitive) && (char.IsLetter(char1)) && (char.IsLetter(char2))) {
				char char1Upper = char.ToUpper(char1, System.Globalization.CultureInfo.CurrentCulture); 
				return char1Upper.Equals(char.ToUpper(char2, System.Globalization.CultureInfo.CurrentCulture));
			}
			else
				return char1.Equals(char2);
		}

	}

}
