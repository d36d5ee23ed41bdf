/*
 * Draws onto WPF panels, wraps colours, lists system fonts, frames and scrambles form bytes, and
 * wraps platform and process queries. OZGraphics keeps a current stroke, brush and offset that its
 * later drawing calls read, and each drawing call adds a new WPF element to the panel, except the
 * drag shapes, which are kept and replaced. OZFormEncoder writes a 12-byte header ("OZ", a length
 * byte of 10, four version bytes, the level, and a big-endian source length) followed by the
 * transformed bytes. OZFormDecoder reads that header back and applies the same transform, which
 * undoes itself. OZSystemInfo picks the operating system once in its static constructor, and its
 * process, browser and file-opening helpers branch on that value.
 */
global using AbstractButton = OZAbstractButton;
global using zHcZ = OZFormDecoder;
global using zJcZ = OZFormEncoder;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Shapes;
using oz.viewer.ui;
using oz.viewer.ui.item;
using System.Windows.Media.Imaging;

using Point = System.Windows.Point;
using Font = System.Windows.Media.FontFamily;
using System.Windows;
using OZWPFViewer.viewer;
using zwhZ = oz.viewer.wpf.awt.ShapePath;


/// <summary>
/// Holds the target panel plus the drawing state (stroke, brush, offset and the reusable drag
/// shapes) that the draw and fill calls read.
/// </summary>
internal class OZGraphics
{
    public readonly Panel panel;
    private Brush brush;
    private OZStroke pen;
    private Rectangle dragRect = null;
    private Path dragPath = null;
    private Point offset = new Point(0, 0);
    /// <summary>
    /// Finds the drawable panel inside the component. A Border tagged with the title-border name
    /// holds a Grid whose second child is a Border around the panel. Any other Border holds the
    /// panel directly, and anything else must itself be a Panel. A cast here throws if the
    /// structure differs.
    /// </summary>
    public OZGraphics(UIComponent g)
    {
        if (g.getOriginal() is Border)
        {
            Border border = (Border)g.getOriginal();
            String sTag = zyuZ.valueOf(border.Tag);
            if (JavaStringMethods.equals(OZUIConst.TITLEBORDERNAME, sTag))
            {
                Grid g1 = (Grid)border.Child;
                Border bCanvas = (Border)g1.Children[1];
                panel = (Panel)bCanvas.Child;
            }
            else
            {
                panel = (Panel)border.Child;
            }
        }
        else
        {
            panel = (Panel)g.getOriginal();
        }
    }
    /// <summary>
    /// The panel drawn on as a canvas, which the drawing contexts paint on; null when the panel
    /// lays its children out otherwise.
    /// </summary>
    /// <summary>
    /// The panel drawn on.
    /// </summary>
    public Panel getOriginal()
    {
        return panel;
    }

    public System.Windows.Controls.Canvas xl3cQ
    {
        get { return panel as System.Windows.Controls.Canvas; }
    }

    public void setStroke(OZStroke stroke)
    {
        pen = stroke;
    }
    public void setColor(OZColor color)
    {
        brush = color.getBrush();
    }

    /// <summary>
    /// Positions the shape with its left and top margin. The two arc sizes are halved into corner
    /// radii, so r = 10 gives RadiusX 5.
    /// </summary>
    public void drawRoundRect(double x, double y, double w, double h, double r, double s)
    {
        Rectangle rect = new Rectangle();
        rect.Margin = new Thickness(x, y, 0, 0);
        rect.Width = w;
        rect.Height = h;
        rect.RadiusX = r / 2;
        rect.RadiusY = s / 2;
        // Applies the current stroke and brush. If no colour has been set, no stroke brush is
        // assigned.
        readyPen(rect);
        panel.Children.Add(rect);
    }

    public void drawLine(double x1, double y1, double x2, double y2)
    {
        Line line = new Line();
        line.X1 = x1;
        line.X2 = x2;
        line.Y1 = y1;
        line.Y2 = y2;
        readyPen(line);
        panel.Children.Add(line);
    }

    /// <summary>
    /// Without a colour set through setColor, the rectangle is filled black. The stroke is not
    /// applied, so only the fill shows.
    /// </summary>
    public void fillRect(double x, double y, double w, double h)
    {
        Rectangle rect = new Rectangle();
        rect.Margin = new Thickness(x, y, 0, 0);
        rect.Width = w;
        rect.Height = h;
        rect.SnapsToDevicePixels = true;
        if (brush == null)
        {
            rect.Fill = new SolidColorBrush(Colors.Black);
        }
        else
        {
            rect.Fill = brush;
        }
        panel.Children.Add(rect);
    }

    public void Dispose()
    {
    }

    public void dispose()
    {
        Dispose();
    }

    /// <summary>
    /// Keeps one rectangle and moves and resizes it on every call instead of adding a new one each
    /// time, which suits a rubber-band outline while dragging. clearDragShapes or reset removes it.
    /// </summary>
    internal void drawRect(double x, double y, double w, double h)
    {

        if (dragRect == null)
        {
            dragRect = new Rectangle();
            panel.Children.Add(dragRect);
        }
        dragRect.Margin = new Thickness(x, y, 0, 0);
        // Only the size is made positive: w = -20 gives a 20-wide rectangle that still starts at
        // x.
        dragRect.Width = Math.Abs(w);
        dragRect.Height = Math.Abs(h);
        readyPen(dragRect);
    }

    /// <summary>
    /// Adds a new rectangle on every call. Because it is not kept in dragRect, clearDragShapes
    /// never removes it.
    /// </summary>
    internal void drawRect_(double x, double y, double w, double h)
    {
        {
            Rectangle tmp;
            {
                tmp = new Rectangle();
            }
            Rectangle rect = tmp;
            rect.Margin = new Thickness(x, y, 0, 0);
            rect.Width = Math.Abs(w);
            rect.Height = Math.Abs(h);
            readyPen(rect);
            panel.Children.Add(rect);
        }
    }

    /// <summary>
    /// Uses the given thickness and brush instead of the current stroke and colour.
    /// </summary>
    internal void drawRect2(double x, double y, double w, double h, int thick, Brush br)
    {
        Rectangle rect = new Rectangle();
        rect.StrokeThickness = thick;
        rect.Stroke = br;
        rect.Margin = new Thickness(x, y, 0, 0);
        rect.Width = Math.Abs(w);
        rect.Height = Math.Abs(h);
        panel.Children.Add(rect);
    }

    /// <summary>
    /// Like fillRect but with an ellipse inside the w by h box, again falling back to black.
    /// </summary>
    internal void fillEllipse(double x, double y, double w, double h)
    {
        Ellipse rect = new Ellipse();
        rect.Margin = new Thickness(x, y, 0, 0);
        rect.Width = w;
        rect.Height = h;
        rect.SnapsToDevicePixels = true;
        if (brush == null)
        {
            rect.Fill = new SolidColorBrush(Colors.Black);
        }
        else
        {
            rect.Fill = brush;
        }
        panel.Children.Add(rect);
    }

    /// <summary>
    /// Draws at the image's own pixel size.
    /// </summary>
    public void drawImage(BufferedImage b, int x, int y, Object listener)
    {
        drawImage(panel, b, x, y, b.getWidth(), b.getHeight(), listener);
    }

    internal static void drawImage(Panel canvas, BufferedImage b, int x, int y, double w, double h, Object listener)
    {
        // The element is built and added inside ViewerContext.InvokeUI, so this static overload
        // can be called from code that is not on the UI thread.
        ViewerContext.InvokeUI(() =>
        {
            Image image = new Image();
            image.Source = (BitmapSource)b;
            image.Margin = new Thickness(x, y, 0, 0);
            image.Width = w;
            image.Height = h;
            // Stretch.Fill scales the bitmap to exactly w by h, ignoring its aspect ratio.
            image.Stretch = Stretch.Fill;
            canvas.Children.Add(image);
        });
    }

    /// <summary>
    /// Path arguments pick this overload because it is more specific than the Shape one. Unlike the
    /// Shape version, it leaves Opacity untouched.
    /// </summary>
    internal void readyPen(Path path)
    {
        if (pen != null)
        {
            path.StrokeThickness = pen.Xrmbq();
            path.StrokeDashArray = pen.Xvvcq();
            path.StrokeDashCap = pen.Xwvcq();
            path.StrokeDashOffset = pen.Xxvcq();
            path.StrokeMiterLimit = pen.XAvcq();
            path.StrokeLineJoin = pen.Xzvcq();
            path.StrokeStartLineCap = pen.Xyvcq();
            // The same cap value from the stroke is used for both the start and the end of the
            // line.
            path.StrokeEndLineCap = pen.Xyvcq();
        }
        if (brush != null)
        {
            path.Stroke = brush;
        }

        path.SnapsToDevicePixels = true;

    }

    internal void readyPen(Shape path)
    {
        if (pen != null)
        {
            path.StrokeThickness = pen.Xrmbq();
            path.StrokeDashArray = pen.Xvvcq();
            path.StrokeDashCap = pen.Xwvcq();
            path.StrokeDashOffset = pen.Xxvcq();
            path.StrokeMiterLimit = pen.XAvcq();
            path.StrokeLineJoin = pen.Xzvcq();
            path.StrokeStartLineCap = pen.Xyvcq();
            path.StrokeEndLineCap = pen.Xyvcq();
        }
        // With a colour set, Opacity is forced back to 1 so a shape made transparent earlier shows
        // its stroke.
        if (brush != null)
        {
            path.Opacity = 1;
            path.Stroke = brush;
        }

        path.SnapsToDevicePixels = true;

    }

    /// <summary>
    /// Closes and styles the path, then swaps it in for the previously drawn one, so at most one
    /// path added here stays on the panel. It is the only drawing call that applies the translate
    /// offset.
    /// </summary>
    internal void draw(zwhZ path)
    {
        path.closePath();
        readyPen(path.Data);
        if (dragPath != null)
        {
            panel.Children.Remove(dragPath);
        }
        // The accumulated offset is applied to the path's data before it is added. Translating
        // twice by (10, 5) moves it by (20, 10).
        path.Translate(offset.X, offset.Y);
        panel.Children.Add(path.Data);
        dragPath = path.Data;
    }

    /// <summary>
    /// Drops the pen, the colour, the offset and the drag shapes.
    /// </summary>
    internal void reset()
    {
        clearDragShapes();
        brush = null;
        pen = null;
        offset = new Point(0, 0);
    }

    /// <summary>
    /// Removes and forgets only the shapes tracked by draw and drawRect. Shapes from the other
    /// calls stay on the panel.
    /// </summary>
    internal void clearDragShapes()
    {
        if (dragPath != null)
        {
            panel.Children.Remove(dragPath);
            dragPath = null;
        }
        if (dragRect != null)
        {
            panel.Children.Remove(dragRect);
            dragRect = null;
        }
    }

    internal void drawString(string strItem,  int x, int y)
    {

        TextBlock tBlock = new TextBlock();
        tBlock.Text = strItem;
        // The new TextBlock keeps its default font, so the top margin is worked out from y using
        // the default family's Baseline and the default FontSize.
        tBlock.Margin = new Thickness(x, y + tBlock.FontFamily.Baseline - tBlock.FontSize, 0, 0);
        panel.Children.Add(tBlock);
    }

    /// <summary>
    /// Offsets accumulate across calls until reset sets them back to zero.
    /// </summary>
    internal void translate(int x, int y)
    {
        offset.X += x;
        offset.Y += y;
    }

    internal void translate(double x, double y)
    {
        offset.X += x;
        offset.Y += y;
    }

}
/// <summary>
/// Wraps a WPF Color. The constructors without alpha make it opaque (255).
/// </summary>
internal class OZColor
{
    public static readonly OZColor White = new OZColor(255, 255, 255);
    public static readonly OZColor Black = new OZColor(0x00, 0x00, 0x00);
    public static readonly OZColor WhiteColor = White;
    public static readonly OZColor BlackColor = Black;
    public static readonly OZColor DarkGray = new OZColor(64, 64, 64);
    public static readonly OZColor Gray = new OZColor(128, 128, 128);
    public static readonly OZColor Blue = new OZColor(0, 0, 255);
    public static readonly OZColor Yellow = new OZColor(255, 255, 0);
    /// <summary>The page tiles' colours: the border, the check mark, and both of a previewed tile.</summary>
    public static readonly OZColor TileBorder = Gray;
    public static readonly OZColor TileCheck = Black;
    public static readonly OZColor TilePreview = Blue;

    public Color color;
    public OZColor(Color c)
    {
        color = c;
    }

    public OZColor(int r, int g, int b) : this(r, g, b, 255)
    {
    }

    /// <summary>
    /// Splits the packed int into red, green and blue with zyuZ's helpers and passes them to the
    /// opaque constructor.
    /// </summary>
    public OZColor(int rgb)
        : this(zyuZ.GetRValue(rgb), zyuZ.GetGValue(rgb), zyuZ.GetBValue(rgb))
    {

    }

    public int getRGB()
    {
        return zyuZ.RGB(color.R, color.G, color.B);
    }

    /// <summary>
    /// Packs with zyuZ.RGB like getRGB, but with red and blue swapped.
    /// </summary>
    public int getBGR()
    {
        return zyuZ.RGB(color.B, color.G, color.R);
    }
    public OZColor(int r, int g, int b, int a)
    {
        color = new Color();
        color.R = (byte)r;
        color.G = (byte)g;
        color.B = (byte)b;
        color.A = (byte)a;
    }

    /// <summary>
    /// Returns a new brush on every call, so changing one caller's brush does not affect another
    /// caller.
    /// </summary>
    public Brush getBrush()
    {
        return new SolidColorBrush(color);
    }

    public static readonly OZColor xtwdQ = Black;
    public static readonly OZColor xswdQ = White;

    public SolidColorBrush XBtcq()
    {
        return new SolidColorBrush(color);
    }

    /// <summary>
    /// The colour as a 32-bit ARGB pixel (alpha in the top byte, blue in the low byte).
    /// </summary>
    public int XF6bq()
    {
        // Blue (A=255, R=0, G=0, B=255) gives 0xFF0000FF, which is negative as an int (-16776961)
        // because alpha lands in the sign bit.
        return (color.A << 24) | (color.R << 16) | (color.G << 8) | color.B;
    }
}
internal class OZFontComboBox :oz.util.ui.JComboBox
{
    /// <summary>
    /// Adds every name from the shared font list, then selects "Dialog". If SelectString reports
    /// -1, "Dialog" is appended and selected again.
    /// </summary>
    public void Init()
    {
        List<String> list = OZFontList.getFontNames();
        for (int i = 0; i < list.Count; i++)
        {
            addItem(list[i]);
        }
        long index = OZUIConst.SelectString(this, 0, "Dialog");
        if (index == -1)
        {
            addItem("Dialog");
            OZUIConst.SelectString(this, 0, "Dialog");

        }
    }
}
internal class OZFontList
{
    /// <summary>
    /// Collects every localized name of every system font family. A family named in several
    /// languages therefore appears several times, and the combined list is sorted once.
    /// </summary>
    static  OZFontList()
    {
        fontNames = new List<string>();
        var infos = Fonts.SystemFontFamilies;
        foreach (var info in infos)
        {
            var d  =  info.FamilyNames;
            foreach (var n in d .Values )
            {
                fontNames.Add(n);
            }
         
        }
        fontNames.Sort();
    }
    private static readonly List<String> fontNames ;

    /// <summary>
    /// Returns the shared list itself, so anything a caller adds or removes is seen by all later
    /// callers.
    /// </summary>
    public static List<String> getFontNames()
    {
        return fontNames;
    }
}
/// <summary>
/// Holds the byte transforms shared by the encoder and decoder. Each level's transform is its own
/// inverse, so running it twice restores the input.
/// </summary>
internal class OZFormCipher
{
    public const int MAX_SECURITY_LEVEL = 2;
    protected const string HEADER_MARK = "OZ";
    protected const int VERSION_SIZE = 4;
    protected const int LEVEL_SIZE = 1;
    protected const int LENGTH_SIZE = 4;
    /// <summary>
    /// Counts the header bytes after the two-character mark: one length byte, four version bytes,
    /// one level byte and four length bytes.
    /// </summary>
    protected const int HEADER_SIZE = 10;
    protected OZFormVersion version = null;
    /// <summary>
    /// Defaults to level 2 (reverse and negate) unless the encoder is given a level of 2 or lower.
    /// </summary>
    protected int securityLevel = 2;
    public OZFormVersion getVersion()
    {
        return version;
    }
    public int getSecurityLevel()
    {
        return securityLevel;
    }
    protected void GetLevel0Data(byte[] dest, byte[] src, int len)
    {
        ReverseData(dest, src, len);
    }
    /// <summary>
    /// Reverses and negates in one pass. For src {1, 2}, dest becomes {0xFE, 0xFF}. Decoding 0xFE
    /// gives -254 &amp; 0xFF = 2, placed back in reverse order.
    /// </summary>
    protected void GetLevel2Data(byte[] dest, byte[] src, int len)
    {
        for (int i = 0; i < len; i++)
        {
            dest[len - 1 - i] = (byte)((0xFF) & (-1 * src[i]));
        }
    }
    protected void GetLevel1Data(byte[] dest, byte[] src, int len)
    {
        NegativeData(dest, src, len);
    }
    /// <summary>
    /// dest must be a different array from src. Reversing in place would overwrite bytes before
    /// they are read.
    /// </summary>
    protected void ReverseData(byte[] dest, byte[] src, int len)
    {
        for (int i = 0; i < len; i++)
        {
            dest[len - 1 - i] = src[i];
        }
    }
    /// <summary>
    /// Two's-complement negation of each byte: 0x03 becomes 0xFD and 0xFD becomes 0x03. Zero stays
    /// zero.
    /// </summary>
    protected void NegativeData(byte[] dest, byte[] src, int len)
    {
        for (int i = 0; i < len; i++)
        {
            dest[i] = (byte)((0xFF) & (-1 * src[i]));
        }
    }
}
internal class OZFormVersion
{
    public int major;
    public int minor;
    public int revision;
    public int build;
    /// <summary>
    /// A new version defaults to 1.1.1.1.
    /// </summary>
    public OZFormVersion() : this(1, 1, 1, 1)
    {
    }
    public OZFormVersion(int v0, int v1, int v2, int v3)
    {
        major = v0;
        minor = v1;
        revision = v2;
        build = v3;
    }
}
internal class OZFormDecoder : OZFormCipher
{
    private byte[] header = null;
    private byte[] encodedData = null;
    private byte[] decodedData = null;
    private String headerMark = "";
    public OZFormDecoder()
    {
        version = new OZFormVersion();
    }
    /// <summary>
    /// For null input, Read returns false and nothing changes, so decodedData stays null and
    /// getDataLength would throw.
    /// </summary>
    public void Parse(byte[] form)
    {
        if (Read(form))
        {
            // Version bytes are copied only for levels 1 and 2. Level 0 and headerless input keep
            // the default 1.1.1.1.
            if (securityLevel > 0)
            {
                if (header == null)
                {
                    throw new ViewerException("internal error: public function Parse: version header is null!");
                }
                version.major = header[1];
                version.minor = header[2];
                version.revision = header[3];
                version.build = header[4];
            }
            decodedData = new byte[encodedData.Length];
            GetDecodedData(decodedData, encodedData, encodedData.Length);
        }
    }
    public byte[] GetData()
    {
        return decodedData;
    }
    /// <summary>
    /// buffer must hold at least as many bytes as the decoded data.
    /// </summary>
    public void GetData(byte[] buffer)
    {
        Array.Copy(decodedData, 0, buffer, 0, decodedData.Length);
    }
    public int getDataLength()
    {
        return decodedData.Length;
    }
    /// <summary>
    /// Mirrors the encoder's choice of transform. A level of -1 marks headerless input and leaves
    /// dest as allocated. Any level outside -1..2 sets decodedData to null.
    /// </summary>
    private void GetDecodedData(byte[] dest, byte[] src, int len)
    {
        switch (securityLevel)
        {
            case 0:
                GetLevel0Data(dest, src, len);
                break;
            case 1:
                GetLevel1Data(dest, src, len);
                break;
            case 2:
                GetLevel2Data(dest, src, len);
                break;
            case -1:
                break;
            default:
                decodedData = null;
                break;
        }
    }
    /// <summary>
    /// When the first two bytes read as the mark, header holds the ten bytes from offset 2 (the
    /// length byte, four version bytes, the level and four length bytes). The data is everything
    /// from offset 12 on. Other input is taken whole with level -1.
    /// </summary>
    private bool Read(byte[] formBytes)
    {
        if (formBytes == null)
        {
            return false;
        }
        ByteArrayStream stream = ByteArrayStream.wrap(formBytes);
        stream.setPosition(0);
        // The mark is read only when X46bq() exceeds 1, so a one-byte input is treated as
        // headerless.
        String sHeader = stream.X46bq() > 1 ? zyuZ.readMultiByte(stream, HEADER_MARK.Length) : "";
        if (JavaStringMethods.equals(sHeader, HEADER_MARK))
        {
            headerMark = HEADER_MARK;
            // The byte at offset 2 gives the header length, which the encoder writes as 0x0A (10).
            int headerLen = stream.@get(2);
            header = new byte[headerLen];
            stream.setPosition(2);
            stream.readBytes(header, 0, headerLen);
            securityLevel = header[5];
            int dataLen = stream.X46bq() - headerLen - 2;
            encodedData = new byte[dataLen];
            stream.setPosition(headerLen + 2);
            stream.readBytes(encodedData, 0, dataLen);
            return true;
        }
        else
        {
            encodedData = new byte[formBytes.Length];
            stream.setPosition(0);
            stream.readBytes(encodedData);
            securityLevel = -1;
            return true;
        }
    }
}
internal class OZFormEncoder : OZFormCipher
{
    private byte[] source = null;
    private int sourceLength = 0;
    private java.io.ByteArrayOutputStream buffer = null;
    private java.io.OutputStream output = null;
    /// <summary>
    /// A level above 2 is ignored, so the field keeps its default of 2.
    /// </summary>
    public OZFormEncoder(int level)
    {
        source = null;
        sourceLength = 0;
        version = new OZFormVersion(1, 1, 1, 1);
        SetSecurityLevel(level);
    }
    private void SetSecurityLevel(int level)
    {
        if (level <= 2)
        {
            securityLevel = level;
        }
    }
    /// <summary>
    /// Builds the header and transformed data in memory and returns them as one array: 12 header
    /// bytes followed by data.Length bytes.
    /// </summary>
    public byte[] Sort(byte[] data)
    {
        source = data;
        sourceLength = data.Length;
        buffer = new java.io.ByteArrayOutputStream();
        WriteBufferHeader();
        WriteBufferData();
        return buffer.toByteArray();
    }
    /// <summary>
    /// Writes the header and the transformed data straight to the stream. The header records len,
    /// while the transform runs over the whole array.
    /// </summary>
    public void Sort(byte[] data, int len, java.io.OutputStream pFile)
    {
        output = pFile;
        sourceLength = len;
        source = data;
        WriteHeader(true);
        WriteData(true);
    }
    private void WriteHeader(bool isFile)
    {
        if (isFile == false)
        {
            WriteBufferHeader();
            return;
        }
        byte[] bHeader = zyuZ.StringToMBString(HEADER_MARK);
        output.write(bHeader, 0, bHeader.Length);
        int cValue = 0x0A;
        output.write((byte)cValue);
        cValue = version.major;
        output.write((byte)cValue);
        cValue = version.minor;
        output.write((byte)cValue);
        cValue = version.revision;
        output.write((byte)cValue);
        cValue = version.build;
        output.write((byte)cValue);
        cValue = securityLevel;
        output.write((byte)cValue);
        // The length goes out big-endian: 300 (0x12C) is written as 00 00 01 2C.
        cValue = ((sourceLength >> 24) & 0xFF);
        output.write((byte)cValue);
        cValue = ((sourceLength >> 16) & 0xFF);
        output.write((byte)cValue);
        cValue = ((sourceLength >> 8) & 0xFF);
        output.write((byte)cValue);
        cValue = (sourceLength & 0xFF);
        output.write((byte)cValue);
    }
    private void WriteBufferHeader()
    {
        byte[] bHeader = zyuZ.StringToMBString(HEADER_MARK);
        buffer.write(bHeader, 0, bHeader.Length);
        int cValue = 0x0A;
        buffer.write((byte)cValue);
        cValue = version.major;
        buffer.write((byte)cValue);
        cValue = version.minor;
        buffer.write((byte)cValue);
        cValue = version.revision;
        buffer.write((byte)cValue);
        cValue = version.build;
        buffer.write((byte)cValue);
        cValue = securityLevel;
        buffer.write((byte)cValue);
        cValue = ((sourceLength >> 24) & 0xFF);
        buffer.write((byte)cValue);
        cValue = ((sourceLength >> 16) & 0xFF);
        buffer.write((byte)cValue);
        cValue = ((sourceLength >> 8) & 0xFF);
        buffer.write((byte)cValue);
        cValue = (sourceLength & 0xFF);
        buffer.write((byte)cValue);
    }
    private void WriteBufferData()
    {
        byte[] dest = new byte[source.Length];
        GetEncodedData(dest, source, source.Length);
        buffer.write(dest, 0, dest.Length);
    }
    private void WriteData(bool isFile)
    {
        if (isFile == false)
        {
            WriteBufferData();
            return;
        }
        byte[] dest = new byte[source.Length];
        GetEncodedData(dest, source, source.Length);
        output.write(dest, 0, dest.Length);
    }
    /// <summary>
    /// Any level outside 0..2 encodes with the level 2 transform, while the header still records
    /// the stored level.
    /// </summary>
    private void GetEncodedData(byte[] dest, byte[] src, int len)
    {
        switch (securityLevel)
        {
            case 0:
                GetLevel0Data(dest, src, len);
                break;
            case 1:
                GetLevel1Data(dest, src, len);
                break;
            case 2:
                GetLevel2Data(dest, src, len);
                break;
            default:
                GetLevel2Data(dest, src, len);
                break;
        }
    }
}
internal class OZSystemInfo
{
    public const int OS_WINDOWS = 0;
    public const int OS_LINUX = 1;
    public const int OS_MAC = 2;
    private static int osType = OS_WINDOWS;
    private static readonly String[] browserNames = {"firefox", "opera", "konqueror", "epiphany", "seamonkey",
			"galeon", "kazehakase", "mozilla", "netscape" };
    /// <summary>
    /// Runs once per process. Windows variants and Xbox map to Windows, MacOSX maps to Mac, and
    /// every other platform counts as Linux.
    /// </summary>
    static OZSystemInfo()
    {
        switch (System.Environment.OSVersion.Platform)
        {
            case PlatformID.Win32NT:
                osType = OZSystemInfo.OS_WINDOWS;
                break;
            case PlatformID.Win32S:
                osType = OZSystemInfo.OS_WINDOWS;
                break;
            case PlatformID.WinCE:
                osType = OZSystemInfo.OS_WINDOWS;
                break;
            case PlatformID.Xbox:
                osType = OZSystemInfo.OS_WINDOWS;
                break;
            case PlatformID.Win32Windows:
                osType = OZSystemInfo.OS_WINDOWS;
                break;
            case PlatformID.MacOSX:
                osType = OZSystemInfo.OS_MAC;
                break;
            default:
                osType = OZSystemInfo.OS_LINUX;
                break;
        }
    }
    public static bool isMac()
    {
        return osType == OS_MAC;
    }

    public static bool isLinux()
    {
        return osType == OS_LINUX;
    }
    public static bool isWindows()
    {
        return osType == OS_WINDOWS;
    }
    /// <summary>
    /// Tries each name in list order, first through /bin/sh and then through `which` directly, and
    /// returns the first one that exits with code 0. The list order therefore sets which browser
    /// wins. Returns "" when none is found.
    /// </summary>
    private static String findBrowser()
    {
        for (int i = 0; i < browserNames.Length; i++)
        {
            var p1 = new System.Diagnostics.Process();
            p1.StartInfo.FileName = "/bin/sh";
            p1.StartInfo.Arguments = "-c which " + browserNames[i];
            p1.Start();
            p1.WaitForExit();
            var result = p1.ExitCode == 0;
            if (result)
            {
                return browserNames[i];
            }
            var p2 = new System.Diagnostics.Process();
            p2.StartInfo.FileName = "which";
            p2.StartInfo.Arguments = browserNames[i];
            p2.Start();
            p2.WaitForExit();
            result = p2.ExitCode == 0;
            if (result)
            {
                return browserNames[i];
            }
        }

        return "";
    }

    private OZSystemInfo()
    {

    }
    public static String getModuleFilePath()
    {
        return GetModulePath(true);
    }
    public static bool isWindowsOS()
    {
        if (osType == OZSystemInfo.OS_WINDOWS) return true;
        return false;
    }
    // The names the repository agent, the drawing surfaces and the link handling use.
    public static bool Xjgq()
    {
        return isWindowsOS();
    }
    public static int[] Xcgq()
    {
        return getScreenDpi();
    }
    public static Dimension2D Xdgq()
    {
        return getScreenSize();
    }
    /// <summary>
    /// Backslashes become forward slashes. For a partial path, "C:\app\viewer.dll" yields
    /// "C:/app/", keeping the trailing slash. A path without a slash is returned whole.
    /// </summary>
    public static String GetModulePath(Boolean bFull)
    {
        System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
        String file = assembly.Location;
        file = file.Replace("\\", "/");
        if (bFull)
        {
            return file;
        }
        var index = file.LastIndexOf('/');
        if (index < 0)
        {
            return file;
        }
        return zyuZ.substr(file, 0, index + 1);
    }
    public static String getTempPath()
    {
        String tempDir = System.IO.Path.GetTempPath();
        return tempDir;
    }
    /// <summary>
    /// Outside Windows the command goes through /bin/sh -c. On Windows the whole string is the
    /// program name with no arguments. The caller receives the started process.
    /// </summary>
    public System.Diagnostics.Process runProcess(String strcmd)
    {
        System.Diagnostics.Process p = new System.Diagnostics.Process();
        if(osType != OS_WINDOWS)
        {
            p.StartInfo.FileName = "/bin/sh";
            p.StartInfo.Arguments = "-c " + strcmd;
        }
        else 
        {
            p.StartInfo.FileName = strcmd;
        }
        p.Start();
        return p;
    }
    static public void runFileProcess(String fileName)
    {
        System.Diagnostics.Process p = new System.Diagnostics.Process();
        if (osType == OZSystemInfo.OS_WINDOWS)
        {
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.Arguments = " /c \"" + fileName.Replace("\"", "") + "\"";
            p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
        }
        else if (osType == OZSystemInfo.OS_MAC)
        {
            p.StartInfo.FileName = fileName.Replace('\\', '/');
            p.StartInfo.UseShellExecute = false;
        }
        else if (osType == OZSystemInfo.OS_LINUX)
        {
            fileName = "\"file:///" + fileName.Replace('\\', '/') + "\"";
            openURLProcess(fileName);
            return;
        }
        p.Start();
    }
    /// <summary>
    /// Windows opens the URL in iexplore.exe. Linux uses the first browser findBrowser finds and
    /// throws when there is none. The Mac branch only calls zyuZ.NOT_YET.
    /// </summary>
    static public void openURLProcess(String url)
    {
        System.Diagnostics.Process p = new System.Diagnostics.Process();
        if (osType == OZSystemInfo.OS_WINDOWS)
        {
            p.StartInfo.FileName = "iexplore.exe";
            p.StartInfo.Arguments = url;
        }
        else if (osType == OZSystemInfo.OS_MAC)
        {
            zyuZ.NOT_YET("MAC->openURLProcess");

        }
        else if (osType == OZSystemInfo.OS_LINUX)
        {
            String b = OZSystemInfo.findBrowser();
            if (zyuZ.IsEmpty(b))
            {
                throw new Exception("browser is not setup in this pc");
            }
            p.StartInfo.FileName = b;
            p.StartInfo.Arguments = url;
            p.StartInfo.UseShellExecute = false;
        }
        p.Start();
    }
    public static void runProgramProcess(String programName,  String parameter)
    {
         // The parameter is always wrapped in double quotes, so "a b" is passed as one argument.
         parameter = string.Format("\"{0}\"", parameter);
        if (OZSystemInfo.osType == OZSystemInfo.OS_WINDOWS)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = programName; 
            p.StartInfo.Arguments = parameter;
            p.Start();
        }
        else
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = programName;
            p.StartInfo.Arguments = parameter;
            p.StartInfo.UseShellExecute = false;
            p.Start();
        }   
    }
    public static void openURLProcessQuotation(String strUrl)
    {
        openURLProcess("\"" + strUrl + "\"");
    }
    /// <summary>
    /// The test is a case-insensitive prefix match on the single browser findBrowser returns. It is
    /// true only when no browser earlier in the list is installed.
    /// </summary>
    static public bool isOperaBrowser()
    {
        String b = OZSystemInfo.findBrowser();
        if (b != null && b.ToUpper().StartsWith("OPERA".ToUpper()))
        {
            return true;
        }
        return false;
    }

    public static String getIPAddress()
    {
        try
        {
            StringBuilder cMac = new StringBuilder();
            System.Net.IPHostEntry ipAddRess = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            System.Net.IPAddress[] addRessList = ipAddRess.AddressList;
            foreach (System.Net.IPAddress address in addRessList)
            {
                String sIP = address.ToString();
                if (JavaStringMethods.equals(sIP, "127.0.0.1"))
                {
                    continue;
                }
                if (cMac.Length != 0)
                {
                    cMac.Append("%OZ%");
                }
                cMac.Append(sIP);
            }
            return JavaStringMethods.toString(cMac);
        }
        catch (Exception e)
        {
            ViewerException.printStackTrace_Debug(e);
            return "";
        }
    }

    /// <summary>
    /// Formats each interface's address as uppercase hex pairs joined by "-" (bytes 0x00, 0x1A,
    /// 0x2B give "00-1A-2B") and separates interfaces with "%OZ%". An interface with no address
    /// adds an empty segment.
    /// </summary>
    public static String getMacAddress()
    {
        try
        {
            StringBuilder cMac = new StringBuilder();
            System.Net.NetworkInformation.NetworkInterface[] nicArr = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            foreach (System.Net.NetworkInformation.NetworkInterface ni in nicArr)
            {
                System.Net.NetworkInformation.PhysicalAddress mac = ni.GetPhysicalAddress();
                byte[] macArr = mac.GetAddressBytes();
                if (cMac.Length != 0)
                {
                    cMac.Append("%OZ%");
                }
                for (int i = 0; i < macArr.Length; i++)
                {
                    cMac.Append(string.Format("{0:X2}{1}", macArr[i], (i < macArr.Length - 1) ? "-" : ""));
                }
            }
            return JavaStringMethods.toString(cMac);
        }
        catch (Exception e)
        {
            ViewerException.printStackTrace_Debug(e);
            return "";
        }
    }

    public static String getHDDSerialNumber()
    {
        zyuZ.NOT_YET("GetHDDSerialNumber");
        return "";
    }
    /// <summary>
    /// Needs the main window connected to a presentation source. The device transform's scale
    /// factors are multiplied by 72, so 150% scaling (1.5) gives 108.
    /// </summary>
    public static int[] getScreenDpi()
    {
        Matrix m = PresentationSource.FromVisual(Application.Current.MainWindow).CompositionTarget.TransformToDevice;

        double dpiX = m.M11;
        double dpiY = m.M22;
        return new int[] { (int)(72 * dpiX), (int)(72 * dpiY) };
    }

    /// <summary>
    /// Reports the primary screen's size in WPF device-independent units.
    /// </summary>
    public static Dimension2D getScreenSize()
    {
        double sw = SystemParameters.PrimaryScreenWidth;
        double sh = SystemParameters.PrimaryScreenHeight;
        return new Dimension2D(sw, sh);
    }
}
internal abstract class OZAbstractButton  : UIComponent
{
    /// <summary>
    /// The wrapped control must be a ButtonBase, or the cast throws. Each call adds another handler
    /// to Click.
    /// </summary>
    public  void addActionListener(RoutedEventHandler handler)
    {
        ((System.Windows.Controls.Primitives.ButtonBase)getOriginal()).Click += handler;
    }
}
