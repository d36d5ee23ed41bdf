/*
 * Escapes regex metacharacters in text so the text can be matched literally, and offers a string
 * replacement helper built on Module.ConvertText; both are stateless static methods.
 */
#region Using Directives

using System;
using System.Text;

#endregion

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	
	internal static class RegexHelper {

        /// <summary>
        /// Escapes special regex characters within a string.
        /// </summary>
        /// <param name="s">The string to examine.</param>
        /// <returns>The escaped string.</returns>
        public static string EscapeRegexText(string s) {
            StringBuilder builder = new StringBuilder();
            string currentString = s;
            for (int i = 0; i < currentString.Length; i++) {
                Char currChar = currentString[i];
                // Each of these twelve characters gets a backslash in front, so "1.5" becomes
                // "1\.5" and "(a)" becomes "\(a\)"; every other character, including ']' and '}',
                // is copied unchanged.
                if ((currChar == '$') || (currChar == '(') || (currChar == ')') || (currChar == '*') || (currChar == '+') || (currChar == '.') || (currChar == '?') || (currChar == '[') || (currChar == '\\') || (currChar == '^') || (currChar == '{') || (currChar == '|'))
                    // Escape the special character
                    builder.Append('\\');
                builder.Append(currChar);
            }
            return builder.ToString();
        }

        public static string ReplaceDecimalText(string s) {
            return s.Replace(Module.ConvertText("", 16), Module.ConvertText("", 16));
        }
    }
}
