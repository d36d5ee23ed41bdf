using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

/// <summary>
/// Text measured in the font of a viewer component, and the user's locale.
/// </summary>
internal static partial class zyuZ
{
    /// <summary>
    /// The width of the text drawn in the component's font (the system message font when the
    /// component is no control).
    /// </summary>
    public static double GetTextExtent(UIComponent comp, string text)
    {
        Control c = comp == null ? null : comp.getOriginal() as Control;
        Typeface face = c != null
            ? new Typeface(c.FontFamily, c.FontStyle, c.FontWeight, c.FontStretch)
            : new Typeface(SystemFonts.MessageFontFamily, SystemFonts.MessageFontStyle, SystemFonts.MessageFontWeight, FontStretches.Normal);
        double size = c != null ? c.FontSize : SystemFonts.MessageFontSize;
        FormattedText ft = new FormattedText(text ?? "", CultureInfo.CurrentCulture, FlowDirection.LeftToRight, face, size, Brushes.Black);
        return ft.WidthIncludingTrailingWhitespace;
    }

    /// <summary>
    /// The user's locale as language and country joined by "_" ("ko_KR"), from the current
    /// culture.
    /// </summary>
    public static string GetLocale()
    {
        return CultureInfo.CurrentCulture.Name.Replace('-', '_');
    }
}
