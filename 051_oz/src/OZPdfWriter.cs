using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using common.io.file;

/// <summary>
/// The PDF writer the PDF drawing surface PdfSurface draws through. BeginDoc starts the file (PdfFile) and
/// its first page, NewPage the next one; every drawing call goes to the current page (PdfPageCanvas) in
/// its units, y growing downward from the page's top. Text is set in the font SetFont chose:
/// CharOutEx writes a character in the code page's font, GlyphOut and GlyphOutMulti a glyph of
/// the font embedded by its glyph numbers. EndDoc writes the fonts, the page tree, the outline,
/// the document information and the catalog, the cross reference table and the trailer, and
/// hands the file's bytes to the output file (or the export memory map).
/// </summary>
internal class OZPdfWriter
{
    private readonly string fileName;
    private readonly int compression;
    private Hashtable memExportFileMap;
    private OZMemoryStream output;
    private PdfFile doc;
    private PdfPageCanvas page;
    private int pageWidth = 612;
    private int pageHeight = 792;

    private string fontName = "Helvetica";
    private int fontSize = 10;
    private int fontStyle;
    private int fontWidth = 100;

    private string javaScript;
    private string userPassword;
    private string ownerPassword;
    private int permissions;
    private byte[] fileId;
    private byte[] ownerEntry;
    private byte[] userEntry;
    private readonly string[] info = new string[5];
    private readonly List<Outline> outlines = new List<Outline>();
    /// <summary>The glyphs each font of embedded glyphs drew, with the text each stands for.</summary>
    private readonly Dictionary<PdfFont, SortedDictionary<int, string>> usedGlyphs = new Dictionary<PdfFont, SortedDictionary<int, string>>();

    private class Outline
    {
        public int parent;
        public string title;
        public int pageIndex;
        public int topOffset;
        public int id;
        public List<int> kids = new List<int>();
    }

    /// <summary>
    /// fileName is the file EndDoc writes; compression 1 deflates the page contents and the
    /// embedded fonts.
    /// </summary>
    public OZPdfWriter(string fileName, int compression)
    {
        this.fileName = fileName;
        this.compression = compression;
    }

    /// <summary>The document information: title, subject, author, keywords and creator.</summary>
    public void SetInfo(string title, string subject, string author, string keywords, string creator)
    {
        info[0] = title;
        info[1] = subject;
        info[2] = author;
        info[3] = keywords;
        info[4] = creator;
    }

    /// <summary>
    /// Encrypts the file (RC4, 40 bits) when either password is set: the user password opens it,
    /// the owner password opens it with every right; permissions are the PDF's permission bits
    /// (4 print, 8 modify, 16 copy, 32 annotate and fill in).
    /// </summary>
    public void SetPasswords(string user, string owner, int permissions)
    {
        userPassword = user ?? "";
        ownerPassword = owner ?? "";
        this.permissions = permissions;
    }

    /// <summary>
    /// Starts the file and its first page. With a memory map the file's bytes go into it under
    /// the file name instead of the disk.
    /// </summary>
    public void BeginDoc(Hashtable pMemExportFileMap)
    {
        memExportFileMap = pMemExportFileMap;
        output = new OZMemoryStream();
        doc = new PdfFile(output, 72, compression);
        doc.writeLine("%PDF-" + (doc.xJWcQ / 10) + "." + (doc.xJWcQ % 10));
        doc.writeBytes(new byte[] { (byte)'%', 0xE2, 0xE3, 0xCF, 0xD3, 13, 10 });
        fileId = PdfEncryptor.md5hash(Encoding.UTF8.GetBytes(fileName + DateTime.Now.Ticks));
        if (!string.IsNullOrEmpty(userPassword) || !string.IsNullOrEmpty(ownerPassword))
        {
            MakeEncryption();
        }
        page = doc.xKWcQ.Add();
    }

    /// <summary>Writes the current page into the file and starts the next one.</summary>
    public void NewPage()
    {
        page.Save();
        page = doc.xKWcQ.Add();
    }

    public void SetPageWidth(int width)
    {
        pageWidth = width;
        page.SetWidth(width);
    }

    public void SetPageHeight(int height)
    {
        pageHeight = height;
        page.SetHeight(height);
    }

    /// <summary>A JavaScript run when the document opens.</summary>
    public void AddJavaScriptAction(string js)
    {
        javaScript = js;
    }

    // Path construction and painting on the current page.
    public void NewPath() { page.NewPath(); }
    public void MoveTo(double x, double y) { page.MoveTo(x, y); }
    public void LineTo(double x, double y) { page.LineTo(x, y); }
    public void QuadTo(double x1, double y1, double x2, double y2) { page.QuadTo(x1, y1, x2, y2); }
    public void CubicTo(double x1, double y1, double x2, double y2, double x3, double y3) { page.CubicTo(x1, y1, x2, y2, x3, y3); }
    public void ArcTo(double x1, double y1, double x2, double y2, double begAngle, double endAngle, bool direct) { page.ArcTo(x1, y1, x2, y2, begAngle, endAngle, direct); }
    public void Arc(double x1, double y1, double x2, double y2, double begAngle, double endAngle) { page.Arc(x1, y1, x2, y2, begAngle, endAngle); }
    public void Pie(double x1, double y1, double x2, double y2, double begAngle, double endAngle) { page.Pie(x1, y1, x2, y2, begAngle, endAngle); }
    public void Ellipse(double x1, double y1, double x2, double y2) { page.Ellipse(x1, y1, x2, y2); }
    public void Rectangle(double x1, double y1, double x2, double y2) { page.Rectangle(x1, y1, x2, y2); }
    public void ClosePath() { page.ClosePath(); }
    public void Clip() { page.Clip(); }
    public void Fill() { page.Fill(); }
    public void EoFill() { page.EoFill(); }
    public void Stroke() { page.Stroke(); }
    public void FillAndStroke() { page.FillAndStroke(); }
    public void EoFillAndStroke() { page.EoFillAndStroke(); }

    // Graphics state.
    public void GStateSave() { page.GStateSave(); }
    public void GStateRestore() { page.GStateRestore(); }
    public void Scale(double sx, double sy) { page.Scale(sx, sy); }
    public void Translate(double tx, double ty) { page.Translate(tx, ty); }
    public void SetLineWidth(double width) { page.SetLineWidth(width); }
    public void SetLineCap(int cap) { page.SetLineCap(cap); }
    public void SetLineJoin(int join) { page.SetLineJoin(join); }
    public void SetTransparency(double alpha) { page.SetTransparencyFill(alpha); }
    public void SetTransparencyStroke(double alpha) { page.SetTransparencyStroke(alpha); }

    /// <summary>Colour components 0 to 1.</summary>
    public void SetRGBColorFill(double r, double g, double b) { page.SetRGBColorFill(r, g, b); }
    public void SetRGBColorStroke(double r, double g, double b) { page.SetRGBColorStroke(r, g, b); }

    /// <summary>An axial shading from the first point's colour to the second's (components 0 to 1) becomes the fill.</summary>
    public void SetGradientFill(double x1, double y1, double r1, double g1, double b1, double x2, double y2, double r2, double g2, double b2)
    {
        page.SetGradientFill(x1, y1, r1, g1, b1, x2, y2, r2, g2, b2);
    }

    // Form XObjects of the current page.
    public int BeginXForm() { return page.BeginXForm(); }
    public void EndXForm() { page.EndXForm(); }
    public void DoXForm(int id) { page.DoXForm(id); }

    // Text.
    public void BeginText() { page.BeginText(); }
    public void EndText() { page.EndText(); }

    /// <summary>The font later text is set in: its name, its size in points and its style.</summary>
    public void SetFont(string name, int size, bool bold, bool italic)
    {
        fontName = name;
        fontSize = size;
        fontStyle = (bold ? 1 : 0) | (italic ? 2 : 0);
    }

    /// <summary>The width of the glyphs in percent; a negative width turns them upside down for vertical text.</summary>
    public void SetFontWidth(int width)
    {
        fontWidth = width;
    }

    /// <summary>Whether the font's glyphs can be embedded: its family is installed.</summary>
    public bool CheckFontEmbed(string name)
    {
        return doc.XABbq().CheckEmbedGlyph(name);
    }

    /// <summary>
    /// Writes the character at x, y turned by orientation degrees, in the font of its code page
    /// (0 the standard fonts' Windows ANSI, 949, 932, 936 and 950 the Korean, Japanese and Chinese
    /// fonts).
    /// </summary>
    public void CharOutEx(double x, double y, double orientation, char ch, int codepage)
    {
        Encoding encoding;
        try
        {
            encoding = Encoding.GetEncoding(codepage == 0 ? 1252 : codepage);
        }
        catch (Exception)
        {
            encoding = Encoding.GetEncoding(1252);
        }
        byte[] bytes = encoding.GetBytes(new char[] { ch });
        page.SetActiveFont(fontName, fontStyle, fontSize, CharSetOf(codepage), Math.Abs(fontWidth));
        page.TextOut(x, y, orientation, bytes, fontWidth);
    }

    /// <summary>Writes glyph number glyph of the embedded font, standing for ch.</summary>
    public void GlyphOut(double x, double y, double orientation, int glyph, char ch)
    {
        GlyphOutMulti(x, y, orientation, glyph, ch.ToString());
    }

    /// <summary>Writes glyph number glyph of the embedded font, standing for the characters of text.</summary>
    public void GlyphOutMulti(double x, double y, double orientation, int glyph, string text)
    {
        page.SetActiveFont(fontName, fontStyle, fontSize, 65534, Math.Abs(fontWidth));
        PdfFont font = doc.XABbq().XVXbq();
        SortedDictionary<int, string> glyphs;
        if (!usedGlyphs.TryGetValue(font, out glyphs))
        {
            glyphs = new SortedDictionary<int, string>();
            usedGlyphs[font] = glyphs;
        }
        glyphs[glyph & 0xffff] = text;
        page.TextOut(x, y, orientation, new byte[] { (byte)(glyph >> 8), (byte)glyph }, fontWidth);
    }

    // Images: the handle is the image's index in the file.
    public void ShowImage(int handle, double x, double y, double w, double h, double angle)
    {
        page.ShowImage(handle, x, y, w, h, angle);
    }

    public int ShowImageEx(BufferedImage image, double x, double y, double w, double h, double angle, int quality)
    {
        return Show(doc.XdWbq().Add(image, quality), x, y, w, h, angle);
    }

    public int ShowImageEx2(ByteArrayStream data, double x, double y, double w, double h, double angle, int quality)
    {
        return Show(doc.XdWbq().Add2(data, quality), x, y, w, h, angle);
    }

    public int ShowImageEx2(string file, double x, double y, double w, double h, double angle, int quality)
    {
        return Show(doc.XdWbq().Add2(file, quality), x, y, w, h, angle);
    }

    private int Show(PdfImage image, double x, double y, double w, double h, double angle)
    {
        if (image == null)
        {
            return -1;
        }
        int handle = doc.XdWbq().IndexOf(image);
        page.ShowImage(handle, x, y, w, h, angle);
        return handle;
    }

    // Links and outline.
    public void SetUrl(int x1, int y1, int x2, int y2, string url)
    {
        page.SetUrl(new IntRect(x1, y1, x2, y2), url);
    }

    public void SetLinkToPage(int x1, int y1, int x2, int y2, int pageIndex, int topOffset)
    {
        page.SetLinkToPage(new IntRect(x1, y1, x2, y2), pageIndex, topOffset);
    }

    /// <summary>
    /// Adds an outline item opening the page at topOffset, under the item parent returned before
    /// (below 0: at the top level). Returns the item's number.
    /// </summary>
    public int AddOutline(int parent, string title, int pageIndex, int topOffset)
    {
        Outline item = new Outline();
        item.parent = parent >= 0 && parent < outlines.Count ? parent : -1;
        item.title = title;
        item.pageIndex = pageIndex;
        item.topOffset = topOffset;
        outlines.Add(item);
        if (item.parent >= 0)
        {
            outlines[item.parent].kids.Add(outlines.Count - 1);
        }
        return outlines.Count - 1;
    }

    /// <summary>
    /// Finishes the file: the last page, the fonts, the page tree, the outline, the information
    /// and the catalog, the cross reference table and the trailer; then writes it out.
    /// </summary>
    public void EndDoc()
    {
        page.Save();
        for (int i = 0; i < doc.XABbq().GetCount(); i++)
        {
            WriteFont(doc.XABbq().GetFont(i));
        }

        PdfPageList pages = doc.xKWcQ;
        doc.startObj(doc.xMWcQ);
        doc.writeLine("/Type /Pages");
        StringBuilder kids = new StringBuilder("/Kids [");
        for (int i = 0; i < pages.GetCount(); i++)
        {
            kids.Append(pages.GetPage(i).m_nPageObj).Append(" 0 R ");
        }
        doc.writeLine(kids.Append("]").ToString());
        doc.writeLine("/Count " + pages.GetCount());
        doc.XZVbq();
        doc.X1Vbq();

        int outlineRoot = WriteOutlines(pages);

        int infoId = 0;
        string[] keys = { "/Title ", "/Subject ", "/Author ", "/Keywords ", "/Creator " };
        infoId = doc.startObj(0);
        for (int i = 0; i < keys.Length; i++)
        {
            if (!string.IsNullOrEmpty(info[i]))
            {
                doc.writeLine(keys[i] + TextString(info[i], infoId));
            }
        }
        doc.XZVbq();
        doc.X1Vbq();

        int catalogId = doc.startObj(0);
        doc.writeLine("/Type /Catalog");
        doc.writeLine("/Pages " + doc.xMWcQ + " 0 R");
        if (outlineRoot > 0)
        {
            doc.writeLine("/Outlines " + outlineRoot + " 0 R");
        }
        if (javaScript != null)
        {
            doc.writeLine("/OpenAction << /S /JavaScript /JS " + TextString(javaScript, catalogId) + " >>");
        }
        doc.XZVbq();
        doc.X1Vbq();

        int encrypt = 0;
        if (doc.xLWcQ)
        {
            encrypt = doc.startObj(0);
            doc.writeLine("/Filter /Standard /V 1 /R 2 /P " + permissions);
            doc.writeLine("/O <" + Hex(ownerEntry) + "> /U <" + Hex(userEntry) + ">");
            doc.XZVbq();
            doc.X1Vbq();
        }

        int count = doc.XaWbq();
        int xref = output.GetPosition();
        doc.writeLine("xref");
        doc.writeLine("0 " + (count + 1));
        doc.write("0000000000 65535 f\r\n");
        for (int i = 1; i <= count; i++)
        {
            int offset = i - 1 < doc.x9UcQ.size() ? doc.x9UcQ.get(i - 1) : 0;
            doc.write(offset > 0 ? offset.ToString("D10") + " 00000 n\r\n" : "0000000000 65535 f\r\n");
        }
        doc.writeLine("trailer");
        doc.writeLine("<< /Size " + (count + 1) + " /Root " + catalogId + " 0 R /Info " + infoId + " 0 R /ID [<" + Hex(fileId) + "> <" + Hex(fileId) + ">]"
            + (encrypt > 0 ? " /Encrypt " + encrypt + " 0 R" : "") + " >>");
        doc.writeLine("startxref");
        doc.writeLine(xref.ToString());
        doc.write("%%EOF");

        OZFileOutputStream file = new OZFileOutputStream(fileName, memExportFileMap);
        try
        {
            file.write(output.getBytes());
        }
        finally
        {
            file.close();
        }
    }

    /// <summary>Writes the font's dictionary under the number its pages refer to.</summary>
    private void WriteFont(PdfFont font)
    {
        if (font.x5YcQ)
        {
            doc.startObj(font.x3YcQ);
            doc.writeLine("/Type /Font /Subtype /Type1 /BaseFont /" + font.xb3Q);
            if (font.xb3Q != "Symbol" && font.xb3Q != "ZapfDingbats")
            {
                doc.writeLine("/Encoding /WinAnsiEncoding");
            }
            doc.XZVbq();
            doc.X1Vbq();
            return;
        }
        bool bold = (font.x8YcQ & 1) != 0;
        bool italic = (font.x8YcQ & 2) != 0;
        if (font.xZYcQ >= 1 && font.xZYcQ <= 4 && font.xWYcQ != 65534)
        {
            // The CJK fonts take the multi-byte codes of their code page through Adobe's CMaps.
            string[] cmap = { "KSCms-UHC-H", "90ms-RKSJ-H", "ETen-B5-H", "GBK-EUC-H" };
            string[] ordering = { "Korea1", "Japan1", "CNS1", "GB1" };
            int k = font.xZYcQ - 1;
            int cid = doc.XiWbq();
            int descriptor = WriteDescriptor(font, 0);
            doc.startObj(font.x3YcQ);
            doc.writeLine("/Type /Font /Subtype /Type0 /BaseFont /" + font.xb3Q + " /Encoding /" + cmap[k]);
            doc.writeLine("/DescendantFonts [" + cid + " 0 R]");
            doc.XZVbq();
            doc.X1Vbq();
            doc.startObj(cid);
            doc.writeLine("/Type /Font /Subtype /CIDFontType2 /BaseFont /" + font.xb3Q);
            doc.writeLine("/CIDSystemInfo << /Registry (Adobe) /Ordering (" + ordering[k] + ") /Supplement 2 >>");
            doc.writeLine("/FontDescriptor " + descriptor + " 0 R /DW 1000");
            doc.XZVbq();
            doc.X1Vbq();
            return;
        }
        if (font.xWYcQ == 65534)
        {
            // Glyph numbers are the codes (Identity-H) and the font program is embedded.
            byte[] program = ReadFontProgram(font.x1YcQ, bold, italic);
            int fontFile = program != null ? WriteStream(program, "/Length1 " + program.Length) : 0;
            int descriptor = WriteDescriptor(font, fontFile);
            SortedDictionary<int, string> glyphs;
            usedGlyphs.TryGetValue(font, out glyphs);
            int cid = doc.XiWbq();
            int toUnicode = glyphs != null ? WriteStream(Encoding.ASCII.GetBytes(ToUnicodeCMap(glyphs)), null) : 0;
            doc.startObj(font.x3YcQ);
            doc.writeLine("/Type /Font /Subtype /Type0 /BaseFont /" + font.xb3Q + " /Encoding /Identity-H");
            doc.writeLine("/DescendantFonts [" + cid + " 0 R]");
            if (toUnicode > 0)
            {
                doc.writeLine("/ToUnicode " + toUnicode + " 0 R");
            }
            doc.XZVbq();
            doc.X1Vbq();
            doc.startObj(cid);
            doc.writeLine("/Type /Font /Subtype /CIDFontType2 /BaseFont /" + font.xb3Q);
            doc.writeLine("/CIDSystemInfo << /Registry (Adobe) /Ordering (Identity) /Supplement 0 >>");
            doc.writeLine("/FontDescriptor " + descriptor + " 0 R /CIDToGIDMap /Identity /DW 1000");
            int[] advances = program != null && glyphs != null ? GlyphWidths(program) : null;
            if (advances != null)
            {
                StringBuilder w = new StringBuilder("/W [");
                foreach (int g in glyphs.Keys)
                {
                    if (g < advances.Length)
                    {
                        w.Append(g).Append(" [").Append(advances[g]).Append("] ");
                    }
                }
                doc.writeLine(w.Append("]").ToString());
            }
            doc.XZVbq();
            doc.X1Vbq();
            return;
        }
        // A TrueType font of the system, by name, with its Windows ANSI widths.
        int desc = WriteDescriptor(font, 0);
        doc.startObj(font.x3YcQ);
        doc.writeLine("/Type /Font /Subtype /TrueType /BaseFont /" + font.xb3Q);
        doc.writeLine("/FirstChar 32 /LastChar 255 /Encoding /WinAnsiEncoding");
        StringBuilder widths = new StringBuilder("/Widths [");
        for (int ch = 32; ch < 256; ch++)
        {
            widths.Append(font.GetWidth((byte)ch)).Append(' ');
        }
        doc.writeLine(widths.Append("]").ToString());
        doc.writeLine("/FontDescriptor " + desc + " 0 R");
        doc.XZVbq();
        doc.X1Vbq();
    }

    private int WriteDescriptor(PdfFont font, int fontFile)
    {
        int id = doc.startObj(0);
        doc.writeLine("/Type /FontDescriptor /FontName /" + font.xb3Q);
        doc.writeLine("/Flags " + ((font.x8YcQ & 2) != 0 ? 96 : 32) + " /FontBBox [-250 -250 1250 1000] /ItalicAngle " + ((font.x8YcQ & 2) != 0 ? -12 : 0));
        doc.writeLine("/Ascent 880 /Descent -120 /CapHeight 700 /StemV " + ((font.x8YcQ & 1) != 0 ? 160 : 80));
        if (fontFile > 0)
        {
            doc.writeLine("/FontFile2 " + fontFile + " 0 R");
        }
        doc.XZVbq();
        doc.X1Vbq();
        return id;
    }

    /// <summary>Writes data as a stream object (deflated when the file compresses) and returns its number.</summary>
    private int WriteStream(byte[] data, string entries)
    {
        OZMemoryStream body = new OZMemoryStream();
        bool deflate = compression == 1;
        if (deflate)
        {
            DeflateOutputStream deflater = new DeflateOutputStream(body);
            deflater.Write(data, 0, data.Length);
            deflater.Flush();
        }
        else
        {
            body.Write(data, 0, data.Length);
        }
        int id = doc.startObj(0);
        doc.writeLine("/Length " + body.GetLength() + (deflate ? " /Filter /FlateDecode" : "") + (entries != null ? " " + entries : ""));
        doc.XZVbq();
        doc.XTWbq();
        body.SetPosition(0);
        PdfEncryptor.EncodeStream(doc.XtWbq(), doc.xaVcQ, id, body);
        doc.xKjQ.WriteStream(body, 0, body.GetLength());
        doc.XZTbq();
        doc.X2Vbq();
        doc.X1Vbq();
        return id;
    }

    /// <summary>
    /// Writes the outline items, each level's siblings chained, and returns the outline root's
    /// number (0 without items).
    /// </summary>
    private int WriteOutlines(PdfPageList pages)
    {
        if (outlines.Count == 0)
        {
            return 0;
        }
        int root = doc.XiWbq();
        foreach (Outline o in outlines)
        {
            o.id = doc.XiWbq();
        }
        List<int> top = new List<int>();
        for (int i = 0; i < outlines.Count; i++)
        {
            if (outlines[i].parent < 0)
            {
                top.Add(i);
            }
        }
        for (int i = 0; i < outlines.Count; i++)
        {
            Outline o = outlines[i];
            List<int> siblings = o.parent < 0 ? top : outlines[o.parent].kids;
            int at = siblings.IndexOf(i);
            PdfPageCanvas target = pages.GetPage(o.pageIndex >= 0 ? o.pageIndex : 0);
            doc.startObj(o.id);
            doc.writeLine("/Title " + TextString(o.title, o.id));
            doc.writeLine("/Parent " + (o.parent < 0 ? root : outlines[o.parent].id) + " 0 R");
            if (at > 0)
            {
                doc.writeLine("/Prev " + outlines[siblings[at - 1]].id + " 0 R");
            }
            if (at < siblings.Count - 1)
            {
                doc.writeLine("/Next " + outlines[siblings[at + 1]].id + " 0 R");
            }
            if (o.kids.Count > 0)
            {
                doc.writeLine("/First " + outlines[o.kids[0]].id + " 0 R /Last " + outlines[o.kids[o.kids.Count - 1]].id + " 0 R /Count " + o.kids.Count);
            }
            if (target != null)
            {
                doc.writeLine("/Dest [" + target.m_nPageObj + " 0 R /XYZ 0 " + (target.m_nPageHeight - o.topOffset) + " 0]");
            }
            doc.XZVbq();
            doc.X1Vbq();
        }
        doc.startObj(root);
        doc.writeLine("/Type /Outlines /First " + outlines[top[0]].id + " 0 R /Last " + outlines[top[top.Count - 1]].id + " 0 R /Count " + top.Count);
        doc.XZVbq();
        doc.X1Vbq();
        return root;
    }

    /// <summary>
    /// A text string of object id in UTF-16 with its byte order mark, as a hexadecimal string
    /// (encrypted in an encrypted file).
    /// </summary>
    private string TextString(string s, int id)
    {
        byte[] text = Encoding.BigEndianUnicode.GetBytes("\uFEFF" + (s ?? ""));
        return "<" + Hex(PdfEncryptor.EncodeBytes(doc.xLWcQ, doc.xaVcQ, id, text)) + ">";
    }

    private static string Hex(byte[] bytes)
    {
        StringBuilder hex = new StringBuilder();
        foreach (byte b in bytes)
        {
            hex.Append(b.ToString("X2"));
        }
        return hex.ToString();
    }

    /// <summary>The password padding of the standard security handler.</summary>
    private static readonly byte[] Padding = {
        0x28, 0xBF, 0x4E, 0x5E, 0x4E, 0x75, 0x8A, 0x41, 0x64, 0x00, 0x4E, 0x56, 0xFF, 0xFA, 0x01, 0x08,
        0x2E, 0x2E, 0x00, 0xB6, 0xD0, 0x68, 0x3E, 0x80, 0x2F, 0x0C, 0xA9, 0xFE, 0x64, 0x53, 0x69, 0x7A };

    private static byte[] Padded(string password)
    {
        byte[] bytes = Encoding.GetEncoding(1252).GetBytes(password);
        byte[] padded = new byte[32];
        int n = Math.Min(32, bytes.Length);
        Array.Copy(bytes, padded, n);
        Array.Copy(Padding, 0, padded, n, 32 - n);
        return padded;
    }

    /// <summary>
    /// The standard security handler, revision 2: the owner entry is the padded user password
    /// under the key of the owner password's digest (the user password stands for an empty owner
    /// password), the file key the digest of the padded user password, the owner entry, the
    /// permissions and the file identifier, and the user entry the padding under the file key.
    /// </summary>
    private void MakeEncryption()
    {
        byte[] ownerKey = new byte[5];
        Array.Copy(PdfEncryptor.md5hash(Padded(ownerPassword.Length > 0 ? ownerPassword : userPassword)), ownerKey, 5);
        ownerEntry = Padded(userPassword);
        new Rc4Cipher(ownerKey).encrypt(ownerEntry);

        byte[] input = new byte[32 + 32 + 4 + fileId.Length];
        Array.Copy(Padded(userPassword), 0, input, 0, 32);
        Array.Copy(ownerEntry, 0, input, 32, 32);
        JavaStringMethods.putInt(input, 64, permissions);
        Array.Copy(fileId, 0, input, 68, fileId.Length);
        byte[] key = new byte[5];
        Array.Copy(PdfEncryptor.md5hash(input), key, 5);

        userEntry = (byte[])Padding.Clone();
        new Rc4Cipher(key).encrypt(userEntry);
        doc.xLWcQ = true;
        doc.xaVcQ = key;
    }

    /// <summary>The CMap that maps each drawn glyph number back to its text.</summary>
    private static string ToUnicodeCMap(SortedDictionary<int, string> glyphs)
    {
        StringBuilder cmap = new StringBuilder();
        cmap.Append("/CIDInit /ProcSet findresource begin\n12 dict begin\nbegincmap\n");
        cmap.Append("/CIDSystemInfo << /Registry (Adobe) /Ordering (UCS) /Supplement 0 >> def\n");
        cmap.Append("/CMapName /Adobe-Identity-UCS def\n/CMapType 2 def\n");
        cmap.Append("1 begincodespacerange\n<0000> <FFFF>\nendcodespacerange\n");
        List<KeyValuePair<int, string>> entries = new List<KeyValuePair<int, string>>(glyphs);
        for (int start = 0; start < entries.Count; start += 100)
        {
            int n = Math.Min(100, entries.Count - start);
            cmap.Append(n).Append(" beginbfchar\n");
            for (int i = start; i < start + n; i++)
            {
                cmap.Append('<').Append(entries[i].Key.ToString("X4")).Append("> <");
                foreach (byte b in Encoding.BigEndianUnicode.GetBytes(entries[i].Value))
                {
                    cmap.Append(b.ToString("X2"));
                }
                cmap.Append(">\n");
            }
            cmap.Append("endbfchar\n");
        }
        cmap.Append("endcmap\nCMapName currentdict /CMap defineresource pop\nend\nend\n");
        return cmap.ToString();
    }

    /// <summary>
    /// The advance width of every glyph of a TrueType program in thousandths of the em, read from
    /// its head, hhea and hmtx tables; null when a table is missing.
    /// </summary>
    private static int[] GlyphWidths(byte[] font)
    {
        int head = -1, hhea = -1, hmtx = -1, maxp = -1;
        int tables = U16(font, 4);
        for (int i = 0; i < tables; i++)
        {
            int rec = 12 + i * 16;
            string tag = Encoding.ASCII.GetString(font, rec, 4);
            int offset = (int)((uint)U16(font, rec + 8) << 16 | (uint)U16(font, rec + 10));
            if (tag == "head") head = offset;
            else if (tag == "hhea") hhea = offset;
            else if (tag == "hmtx") hmtx = offset;
            else if (tag == "maxp") maxp = offset;
        }
        if (head < 0 || hhea < 0 || hmtx < 0 || maxp < 0)
        {
            return null;
        }
        int unitsPerEm = U16(font, head + 18);
        int metrics = U16(font, hhea + 34);
        int count = U16(font, maxp + 4);
        int[] widths = new int[count];
        int last = 0;
        for (int g = 0; g < count; g++)
        {
            if (g < metrics)
            {
                last = U16(font, hmtx + g * 4);
            }
            widths[g] = last * 1000 / Math.Max(1, unitsPerEm);
        }
        return widths;
    }

    private static int U16(byte[] b, int at)
    {
        return b[at] << 8 | b[at + 1];
    }

    /// <summary>The character set of a code page, as the font list keeps its fonts.</summary>
    private static int CharSetOf(int codepage)
    {
        switch (codepage)
        {
            case 949: return 129;
            case 932: return 128;
            case 936: return 134;
            case 950: return 136;
            case 1250: return 238;
            case 1251: return 204;
            case 1253: return 161;
            case 1254: return 162;
            case 1255: return 177;
            case 1256: return 178;
            case 1257: return 186;
            case 874: return 222;
            default: return 0;
        }
    }

    [DllImport("gdi32.dll")]
    private static extern uint GetFontData(IntPtr hdc, uint table, uint offset, byte[] buffer, uint length);

    /// <summary>
    /// The TrueType program of the installed font through the system's font data; null where the
    /// system has none (or the face sits in a collection).
    /// </summary>
    private static byte[] ReadFontProgram(string name, bool bold, bool italic)
    {
        IntPtr dc = IntPtr.Zero, hFont = IntPtr.Zero, old = IntPtr.Zero;
        try
        {
            OZCDC.LOGFONT lf = new OZCDC.LOGFONT();
            lf.lfCharSet = 1;
            lf.lfHeight = -1000;
            lf.lfFaceName = name;
            lf.lfWeight = bold ? 700 : 400;
            lf.lfItalic = (byte)(italic ? 1 : 0);
            dc = OZCDC.CreateCompatibleDC(IntPtr.Zero);
            hFont = OZCDC.CreateFontIndirect(lf);
            old = OZCDC.SelectObject(dc, hFont);
            // 'ttcf': a face of a collection is not a program of its own.
            if (GetFontData(dc, 0x66637474, 0, null, 0) != uint.MaxValue)
            {
                return null;
            }
            uint size = GetFontData(dc, 0, 0, null, 0);
            if (size == uint.MaxValue || size == 0)
            {
                return null;
            }
            byte[] data = new byte[size];
            return GetFontData(dc, 0, 0, data, size) == size ? data : null;
        }
        catch (Exception)
        {
            return null;
        }
        finally
        {
            try
            {
                if (dc != IntPtr.Zero)
                {
                    OZCDC.SelectObject(dc, old);
                    OZCDC.DeleteDC(dc);
                }
                if (hFont != IntPtr.Zero)
                {
                    OZCDC.DeleteObject(hFont);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
