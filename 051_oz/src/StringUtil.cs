using System;
using System.Collections.Generic;
using System.Text;

#region Java-Converted

/// <summary>
/// String splitting and joining helpers
/// </summary>
internal partial class StringUtil {

    #region Constructors

    public StringUtil() {
    }

#endregion

    #region split methods

    /// <summary>
    /// Split string by token. The 'token' string is not included in result.
    /// </summary>
    public static string[] split(string token, string s) {
        // Every occurrence of token splits the string and empty pieces are kept, e.g. split(",",
        // "a,,b,") gives "a", "", "b", "".
        Vector<string> ret = new Vector<string>();
        int nIndex = 0;
        int sep = 0;

        sep = s.IndexOf(token, nIndex);

        while (sep > -1) {
            ret.push(JavaStringMethods.substring(s, nIndex, sep));
            // Moves past the whole token, so a match is never searched again inside its own token.
            nIndex = sep + JavaStringMethods.length(token);
            sep = s.IndexOf(token, nIndex);
        }

        // The piece after the last token is always added, even when it is empty, so n tokens give
        // n + 1 pieces.
        if (nIndex <= JavaStringMethods.length(s)) {
            ret.push(JavaStringMethods.substring(s, nIndex, JavaStringMethods.length(s)));
        }

        return ret.toArray();
    }

    /// <summary>
    /// Split string and put at 'result'. The 'token' string is not included in result.
    /// </summary>
    /// <param name="token"></param>
    /// <param name="s"></param>
    /// <param name="result"></param>
    public static void split(string token, string s, Vector<string> result) {
        // Appends to result rather than replacing its contents; empty pieces are kept, as in
        // split.
        string[] tokenArray = s.Split(new string[] { token }, StringSplitOptions.None);
        result.add(tokenArray);
    }

    /// <summary>
    /// Same as split, But wchar token
    /// </summary>
    /// <param name="tokenChar"></param>
    /// <param name="s"></param>
    public static string[] splitByWChar(int tokenChar, string s) {
        // Only the low 16 bits of tokenChar are used as the separator.
        char token = (char)tokenChar;
        Vector<string> ret = new Vector<string>();
        int nIndex = 0;
        int sep = 0;

        sep = s.IndexOf(token, nIndex);

        while (sep > -1) {
            ret.push(JavaStringMethods.substring(s, nIndex, sep));
            nIndex = sep + 1;
            sep = s.IndexOf(token, nIndex);
        }

        if (nIndex <= JavaStringMethods.length(s)) {
            ret.push(JavaStringMethods.substring(s, nIndex, JavaStringMethods.length(s)));
        }

        return ret.toArray();
    }

    /// <summary>
    /// Same as split, but only the first occurrence of each piece is kept, in its original order,
    /// e.g. "a|b|a" gives "a", "b".
    /// </summary>
    public static string[] split2(string token, string s) {
        string[] subsequence = split(token, s);
        HashSet<string> duplicationRemover = new HashSet<string>();
        Vector<string> sequenceWithoutDuplicatedElement = new Vector<string>();
        for (int i = 0; i < subsequence.Length; i++) {
            if (!duplicationRemover.Contains(subsequence[i])) {
                duplicationRemover.Add(subsequence[i]);
                sequenceWithoutDuplicatedElement.push(subsequence[i]);
            }
        }

        return sequenceWithoutDuplicatedElement.toArray();
    }

    #endregion

    #region join method

    /// <summary>
    /// Join Strings into token seperated one String     * 
    /// </summary>
    /// <param name="token"></param>
    /// <param name="strs"></param>
    /// <returns></returns>
    public static string join(string token, Vector<string> strs) {
        // An empty vector gives "". Otherwise the token goes between elements only, not after the
        // last one.
        if (strs.size() == 0) {
            return "";
        }
        StringBuilder ret = new StringBuilder();
        int size = strs.length() - 1;
        for (int i = 0; i < size; i++) {
            ret.Append(strs[i]);
            ret.Append(token);
        }
        ret.Append(strs[size]);

        return ret.ToString();
    }

    /// <summary>
    /// Join Strings into token seperated one String      
    /// </summary>
    /// <param name="token"></param>
    /// <param name="strings"></param>
    /// <returns></returns>
    public static string join(string token, string[] strings) {
        StringBuilder ret = new StringBuilder();
        int size = strings.Length - 1;
        for (int i = 0; i < size; i++) {
            ret.Append(strings[i]);
            ret.Append(token);
        }

        // An empty array gives "" because size is -1 here.
        if (size >= 0) {
            ret.Append(strings[size]);
        }

        return ret.ToString();
    }

    #endregion

    public const string PageDelim = "#%$oz*&^";

}

#endregion
