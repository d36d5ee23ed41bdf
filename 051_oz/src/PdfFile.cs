using System;
using OZWPFViewer_Lib;

/// <summary>
/// The PDF file being written. It numbers the objects (XiWbq reserves the next number), keeps the
/// start offset of each object for the cross reference table (x9UcQ, index n-1, as COSWriter keeps
/// it), writes the object syntax to xKjQ and holds the pages, fonts, images, form pages, form
/// fields and actions the pages and fields refer to.
/// </summary>
internal class PdfFile
{
    private static readonly byte[] CRLF = { 13, 10 };

    /// <summary>The file's bytes.</summary>
    public OZStreamBase xKjQ;
    /// <summary>Object number n starts at offset x9UcQ[n-1].</summary>
    public IntArray x9UcQ = new IntArray();
    /// <summary>Whether strings and streams are encrypted, and the key they are encrypted with.</summary>
    public bool xLWcQ;
    public byte[] xaVcQ;
    /// <summary>PDF version times ten: 14 is PDF 1.4.</summary>
    public int xJWcQ = 14;
    /// <summary>The pages, and the object number of the page tree they name as /Parent.</summary>
    public PdfPageList xKWcQ;
    public int xMWcQ;
    /// <summary>The radio button groups.</summary>
    public OZList<PdfRadioGroup> xvVcQ = new OZList<PdfRadioGroup>();

    private int currentID;
    private readonly int resolution;
    private readonly int compression;
    private readonly PdfFontList fonts;
    private readonly PdfImageList images;
    private readonly FormPageList formPages = new FormPageList();
    private readonly PdfAcroForm acroForm;
    private readonly OZList<PdfAction> actions = new OZList<PdfAction>();

    /// <summary>
    /// resolution is the drawing unit in dots an inch (72 draws in points); compression 1 deflates
    /// the content streams. The page tree's number is reserved first.
    /// </summary>
    public PdfFile(OZStreamBase output, int resolution, int compression)
    {
        xKjQ = output;
        this.resolution = resolution;
        this.compression = compression;
        xMWcQ = XiWbq();
        xKWcQ = new PdfPageList(this, false);
        fonts = new PdfFontList(this);
        images = new PdfImageList(this);
        acroForm = new PdfAcroForm(this);
    }

    /// <summary>Reserves the next object number.</summary>
    public int XiWbq()
    {
        return ++currentID;
    }

    /// <summary>The last object number given out.</summary>
    public int XaWbq()
    {
        return currentID;
    }

    /// <summary>Numbering goes on after id (an incremental update numbered its own objects).</summary>
    public void SetCurrentID(int id)
    {
        currentID = id;
    }

    public int XOvbq()
    {
        return resolution;
    }

    public int X9Vbq()
    {
        return compression;
    }

    public bool XtWbq()
    {
        return xLWcQ;
    }

    public PdfPageCanvas getPage(int index)
    {
        return xKWcQ.GetPage(index);
    }

    public PdfFontList XABbq()
    {
        return fonts;
    }

    public PdfImageList XdWbq()
    {
        return images;
    }

    public FormPageList XrWbq()
    {
        return formPages;
    }

    public PdfAcroForm X8Vbq()
    {
        return acroForm;
    }

    /// <summary>
    /// The action belongs to this file from now on: it gets its object number, and the actions
    /// chained after it are taken in too.
    /// </summary>
    public void appendAction(PdfAction action)
    {
        action.setOwner(this);
        actions.add(action);
        action.XbVbq();
    }

    /// <summary>
    /// Starts object id (a new number when id is 0 or less) at the current offset, writes
    /// "id 0 obj" and opens its dictionary. Returns the number.
    /// </summary>
    public int startObj(int id)
    {
        if (id <= 0)
        {
            id = XiWbq();
        }
        while (x9UcQ.size() < id)
        {
            x9UcQ.add(0);
        }
        x9UcQ.set(id - 1, xKjQ.GetPosition());
        writeLine(zyuZ.valueOf(id) + " 0 obj");
        writeLine("<<");
        return id;
    }

    /// <summary>Closes the object's dictionary.</summary>
    public void XZVbq()
    {
        writeLine(">>");
    }

    public void XTWbq()
    {
        writeLine("stream");
    }

    /// <summary>Ends the line after a stream's data.</summary>
    public void XZTbq()
    {
        writeBytes(CRLF);
    }

    public void X2Vbq()
    {
        writeLine("endstream");
    }

    public void X1Vbq()
    {
        writeLine("endobj");
    }

    public void write(string s)
    {
        write(s, s.Length);
    }

    /// <summary>Writes the first length characters, one byte each.</summary>
    public void write(string s, int length)
    {
        byte[] bytes = new byte[length];
        for (int i = 0; i < length; i++)
        {
            bytes[i] = (byte)s[i];
        }
        writeBytes(bytes);
    }

    public void writeLine(string s)
    {
        write(s);
        writeBytes(CRLF);
    }

    public void writeLine(string s, int length)
    {
        write(s, length);
        writeBytes(CRLF);
    }

    public void writeBytes(byte[] bytes)
    {
        xKjQ.Write(bytes, 0, bytes.Length);
    }

    /// <summary>The pages drawn on other pages as form XObjects.</summary>
    internal class FormPageList
    {
        private readonly OZList<PdfFormPage> pages = new OZList<PdfFormPage>();

        public int XlWbq()
        {
            return pages.size();
        }

        public PdfFormPage GetPage(int index)
        {
            return index < pages.size() ? pages.get(index) : null;
        }
    }
}
