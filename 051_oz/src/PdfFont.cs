using System.Drawing;
using System.Text;

/// <summary>
/// One font of the PDF file, kept by the font list PdfFontList. x1YcQ is the font's name, xb3Q its PDF
/// base font name and x2YcQ the resource name pages use for it (F0 to F13 for the standard fonts,
/// TT, CJK or IT and a count for the others); x3YcQ is its object number. x5YcQ marks one of the
/// fourteen standard fonts (x4YcQ its number from 1), xXYcQ a TrueType font whose glyph widths
/// the pages measure text with. x8YcQ holds the style bits (1 bold, 2 italic), xWYcQ the
/// character set, xZYcQ the encoding (1 Windows ANSI, 2 symbol, 1 to 4 also the CJK sets, 5 the
/// embedded glyphs), xQYcQ the embedded font's family and xRYcQ whether a style it lacks may be
/// given up when fonts are matched.
/// </summary>
internal class PdfFont : System.IDisposable
{
    public string x1YcQ = "";
    public string x2YcQ = "";
    public int x3YcQ = -1;
    public int x4YcQ;
    public bool x5YcQ;
    public int x8YcQ;
    public string xb3Q = "";
    public EmbeddedFontFamily xQYcQ;
    public bool xRYcQ;
    public int xWYcQ;
    public bool xXYcQ;
    public int xZYcQ;

    private readonly PdfFontList owner;
    private int[] widths;

    public PdfFont(PdfFontList owner)
    {
        this.owner = owner;
    }

    public PdfFontList getOwner()
    {
        return owner;
    }

    /// <summary>
    /// Readies a font just added: a font of embedded glyphs gets its family; the glyph widths are
    /// measured.
    /// </summary>
    public void XMXbq()
    {
        if (xWYcQ == 65534 && xQYcQ == null)
        {
            xQYcQ = new EmbeddedFontFamily(x1YcQ);
        }
        widths = null;
        XmXbq();
    }

    /// <summary>
    /// The font becomes the current one: its glyph widths are measured when they are not yet.
    /// </summary>
    public void XmXbq()
    {
        if (widths == null)
        {
            widths = MeasureWidths();
        }
    }

    /// <summary>
    /// The width of the glyph of byte ch in thousandths of the font size.
    /// </summary>
    public int GetWidth(byte ch)
    {
        XmXbq();
        return widths[ch];
    }

    /// <summary>
    /// Bytes are read in the code page of the font's character set and measured at 1000 pixels, so
    /// a width comes out in thousandths. A font that cannot be made gives each glyph half the
    /// size.
    /// </summary>
    private int[] MeasureWidths()
    {
        int[] result = new int[256];
        for (int i = 0; i < result.Length; i++)
        {
            result[i] = 500;
        }
        FontStyle style = FontStyle.Regular;
        if ((x8YcQ & 1) != 0)
        {
            style |= FontStyle.Bold;
        }
        if ((x8YcQ & 2) != 0)
        {
            style |= FontStyle.Italic;
        }
        Encoding encoding;
        try
        {
            encoding = Encoding.GetEncoding(PdfUtil.GetCodePageFromCharSet(xWYcQ));
        }
        catch (System.Exception)
        {
            encoding = Encoding.Default;
        }
        try
        {
            using (Font font = new Font(x1YcQ, 1000f, style, GraphicsUnit.Pixel))
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                StringFormat format = StringFormat.GenericTypographic;
                for (int i = 32; i < 256; i++)
                {
                    string s = encoding.GetString(new byte[] { (byte)i });
                    result[i] = (int)System.Math.Round(g.MeasureString(s, font, 100000, format).Width);
                }
            }
        }
        catch (System.Exception)
        {
        }
        return result;
    }

    public void Dispose()
    {
        if (xQYcQ != null)
        {
            xQYcQ.Dispose();
            xQYcQ = null;
        }
    }
}
