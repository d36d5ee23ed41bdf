using System.Globalization;
using System.Text;

/// <summary>
/// A text buffer that markup and script writers append to: strings, characters, and numbers
/// written as invariant decimal text without an exponent. XJnq() gives the text, XKgq() empties it.
/// </summary>
internal class TextBuilder
{
    private readonly StringBuilder sb = new StringBuilder();

    public TextBuilder()
    {
    }

    public void write(string s)
    {
        sb.Append(s);
    }

    public void write(char c)
    {
        sb.Append(c);
    }

    public void writeChar(char c)
    {
        sb.Append(c);
    }

    public void writeInt(int v)
    {
        sb.Append(v.ToString(CultureInfo.InvariantCulture));
    }

    public void writeFloat(float v)
    {
        sb.Append(v.ToString("0.#######", CultureInfo.InvariantCulture));
    }

    /// <summary>The value written with float precision.</summary>
    public void writeFloat(double v)
    {
        writeFloat((float)v);
    }

    public void writeDouble(double v)
    {
        sb.Append(v.ToString("0.###############", CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// The count of characters written.
    /// </summary>
    public int size()
    {
        return sb.Length;
    }

    public char getChar(int index)
    {
        return sb[index];
    }

    public void setChar(int index, char c)
    {
        sb[index] = c;
    }

    /// <summary>
    /// The characters from start up to, not including, end.
    /// </summary>
    public string toStringRange(int start, int end)
    {
        return sb.ToString(start, end - start);
    }

    /// <summary>
    /// The text written.
    /// </summary>
    public string XJnq()
    {
        return sb.ToString();
    }

    /// <summary>
    /// Empties the buffer.
    /// </summary>
    public void XKgq()
    {
        sb.Length = 0;
    }

    public override string ToString()
    {
        return sb.ToString();
    }
}
