/*
 * Converts between strings and nullable Guids and checks one-letter format specifiers; FormatGuid
 * and ResolveGuidFormat both fall back to "D" when IsSingleFormatCharacter rejects the specifier.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
  using System;
  using System.Windows;
  using Microsoft.Win32;
  using System.Diagnostics.CodeAnalysis;
  
  internal static class GuidHelper {    
    public static Guid? ParseNullableGuid(string value) {
      // Null or empty text means no value; any other text must be a valid Guid, since the Guid
      // constructor throws on malformed input.
      if (string.IsNullOrEmpty(value))
        return null;
      
      return new Guid(value);
    }
    
    [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase")]
    public static string FormatGuid(Guid? value, string format) {
      if (!value.HasValue)
        return null;
      
      // A rejected specifier such as "X" or "DD" becomes "D", so the result is uppercase and
      // hyphenated.
      if (!IsSingleFormatCharacter(format))
        format = "D";
      
      Guid guid = value.Value;
      // Guid.ToString has no C or O specifier, so both are formatted as D.
      string result = guid.ToString("CcOo".Contains(format) ? "D" : format);
      
      // The letter's case only sets the case of the output, so "b" gives lowercase braces and "B"
      // gives uppercase braces.
      if (char.IsUpper(format[0]))
        return result.ToUpperInvariant();
      else
        return result.ToLowerInvariant();
    }
    
    public static void ResolveGuidFormat(string value, out string result) {
      if (!IsSingleFormatCharacter(value))
        value = "D";
      
      char c = value[0];
      
      switch (c) {
        case 'b':
        case 'B':
          result = "";
          return;
        case 'n':
        case 'N':
          result = "";
          return;
        case 'p':
        case 'P':
          result = "";
          return;
        case 'c':
        case 'C':
        case 'd':
        case 'D':
        case 'o':
        case 'O':
        default:
          result = "";
          return;
      }
    }
    
    public static bool IsSingleFormatCharacter(string value) {
      if (value != null) {
        if (1 == value.Length) {
          // Only exactly one character from this set passes; null, empty and longer strings return
          // false.
          return @"BbCcDdNnOoPp".Contains(value[0].ToString());
        }
      }
      
      return false;
    }
    
  }
  
}
