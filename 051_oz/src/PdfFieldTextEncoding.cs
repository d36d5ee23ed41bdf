/// <summary>
/// Turns field text into the bytes a PDF content stream shows with the field's font: one byte a
/// character in the system code page for single-byte fonts, two bytes a character, high byte
/// first and with no FE FF marker, for the Unicode (Identity-H) fonts.
/// </summary>
internal class PdfFieldTextEncoding
{
    public static byte[] ToCStringA(string s)
    {
        return zyuZ.StringToMBString(s);
    }

    public static byte[] ToUCS2B(string s)
    {
        return System.Text.Encoding.BigEndianUnicode.GetBytes(s ?? "");
    }
}
