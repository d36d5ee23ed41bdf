/// <summary>
/// Feeds one string to a WPF TextFormatter as a single run with one set of properties. Each request
/// returns everything from the given index to the end of the string. Any index at or past the end,
/// or a null string, ends the line.
/// </summary>
class StringTextSource : System.Windows.Media.TextFormatting.TextSource
{
    /// <summary>
    /// Built once for the type from the UI culture at that time. The zero-length span tells the
    /// formatter there is no preceding text.
    /// </summary>
    private static readonly System.Windows.Media.TextFormatting.TextSpan<System.Windows.Media.TextFormatting.CultureSpecificCharacterBufferRange> EmptyText = new System.Windows.Media.TextFormatting.TextSpan<System.Windows.Media.TextFormatting.CultureSpecificCharacterBufferRange>(0, new System.Windows.Media.TextFormatting.CultureSpecificCharacterBufferRange(System.Globalization.CultureInfo.CurrentUICulture, new System.Windows.Media.TextFormatting.CharacterBufferRange(string.Empty, 0, 0)));
    private System.Windows.Media.TextFormatting.TextRunProperties _properties;
    private string _text;

    public StringTextSource(string text, System.Windows.Media.TextFormatting.TextRunProperties properties)
    {
        _text = text;
        _properties = properties;
    }

    public override System.Windows.Media.TextFormatting.TextSpan<System.Windows.Media.TextFormatting.CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndexLimit)
    {
        return EmptyText;
    }

    public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex)
    {
        // Text effects are not mapped, so every index gives 0.
        return 0;
    }

    public override System.Windows.Media.TextFormatting.TextRun GetTextRun(int textSourceCharacterIndex)
    {
        if (_text == null || textSourceCharacterIndex >= _text.Length)
            return new System.Windows.Media.TextFormatting.TextEndOfLine(1);

        // The remainder goes out as one run, so index 4 of a 10-character string yields 6
        // characters.
        return new System.Windows.Media.TextFormatting.TextCharacters(_text, textSourceCharacterIndex, (_text.Length - textSourceCharacterIndex), _properties);
    }
}
