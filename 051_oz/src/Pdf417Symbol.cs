using System.Collections.Generic;
using ZXing;

/// <summary>
/// PDF417 symbol of a component's data as an image: the rows, columns and error correction level
/// of the component's PDF417 settings, each module XScale pixels wide and each row YScale pixels
/// high.
/// </summary>
internal class Pdf417Symbol
{
    private LabelComponent comp;

    public Pdf417Symbol(LabelComponent comp)
    {
        this.comp = comp;
    }

    /// <summary>
    /// The image of the symbol with a quiet zone of two modules; an empty image (1 x 1, white) when
    /// the data cannot be encoded.
    /// </summary>
    public BufferedImage Xygq()
    {
        bool[,] modules = null;
        try
        {
            modules = Modules(comp.xVqbQ, comp.Xncbq(), comp.Xpcbq(), comp.Xocbq(), 0, false);
        }
        catch (System.Exception)
        {
        }
        int xScale = System.Math.Max(1, comp.Xqcbq());
        int yScale = comp.Xrcbq() > 0 ? comp.Xrcbq() : 3 * xScale;
        int quiet = 2 * xScale;
        int cols = modules == null ? 0 : modules.GetLength(1);
        int rows = modules == null ? 0 : modules.GetLength(0);
        System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(System.Math.Max(1, cols * xScale + 2 * quiet), System.Math.Max(1, rows * yScale + 2 * quiet));
        using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
        {
            g.Clear(System.Drawing.Color.White);
            for (int r = 0; r < rows; r++)
            {
                for (int c = 0; c < cols; c++)
                {
                    if (modules[r, c])
                    {
                        g.FillRectangle(System.Drawing.Brushes.Black, quiet + c * xScale, quiet + r * yScale, xScale, yScale);
                    }
                }
            }
        }
        BufferedImage image = new BufferedImage();
        image.SetSource(bitmap);
        return image;
    }

    /// <summary>
    /// The modules of the PDF417 symbol, [row, column], true for a bar. columns and rows above 0
    /// fix the data columns and the rows; ecc 0 to 8 is the error correction level (else chosen by
    /// the length); mode 1, 2, 3 forces text, byte or numeric compaction; compact drops the right
    /// row indicators (truncated PDF417).
    /// </summary>
    internal static bool[,] Modules(string text, int columns, int rows, int ecc, int mode, bool compact)
    {
        IDictionary<EncodeHintType, object> hints = new Dictionary<EncodeHintType, object>();
        hints[EncodeHintType.MARGIN] = 0;
        hints[EncodeHintType.PDF417_ASPECT_RATIO] = ZXing.PDF417.Internal.PDF417AspectRatio.A1;
        hints[EncodeHintType.PDF417_COMPACT] = compact;
        hints[EncodeHintType.CHARACTER_SET] = System.Text.Encoding.Default.WebName;
        if (ecc >= 0 && ecc <= 8)
        {
            hints[EncodeHintType.ERROR_CORRECTION] = (ZXing.PDF417.Internal.PDF417ErrorCorrectionLevel)ecc;
        }
        if (mode >= 1 && mode <= 3)
        {
            hints[EncodeHintType.PDF417_COMPACTION] = (ZXing.PDF417.Internal.Compaction)mode;
        }
        if (columns > 0 || rows > 0)
        {
            hints[EncodeHintType.PDF417_DIMENSIONS] = new ZXing.PDF417.Internal.Dimensions(
                columns > 0 ? columns : 1, columns > 0 ? columns : 30, rows > 0 ? rows : 3, rows > 0 ? rows : 90);
        }
        ZXing.Common.BitMatrix m = new ZXing.PDF417.PDF417Writer().encode(text, BarcodeFormat.PDF_417, 0, 0, hints);
        // The writer turns a symbol higher than wide by 90 degrees; a row then runs down a column
        // and the start pattern's first space (module 8) is no longer on the top row.
        bool turned = m.Width > 8 && m[8, 0];
        int height = turned ? m.Width : m.Height;
        int width = turned ? m.Height : m.Width;
        bool[,] modules = new bool[height, width];
        for (int r = 0; r < height; r++)
        {
            for (int c = 0; c < width; c++)
            {
                modules[r, c] = turned ? m[height - 1 - r, c] : m[c, r];
            }
        }
        return modules;
    }
}
