/// <summary>
/// A two-dimensional barcode drawn into a width x height grid of pixels: Array[y][x] is 0 for a
/// dark module pixel and 255 for a light one (quiet zone included).
/// </summary>
internal class BarcodeMatrix
{
    public int Width;
    public int Height;
    public byte[][] Array;

    public BarcodeMatrix(int width, int height)
    {
        Width = width;
        Height = height;
        Array = new byte[height][];
        for (int y = 0; y < height; y++)
        {
            Array[y] = new byte[width];
            for (int x = 0; x < width; x++)
            {
                Array[y][x] = 255;
            }
        }
    }

    /// <summary>
    /// Draws the symbol (one bit a module) centred in a width x height grid, each module the
    /// largest whole number of pixels that fits inside the margin, at least one.
    /// </summary>
    public static BarcodeMatrix FromModules(ZXing.Common.BitMatrix modules, int width, int height, int margin)
    {
        int scale = System.Math.Min((width - 2 * margin) / modules.Width, (height - 2 * margin) / modules.Height);
        if (scale < 1)
        {
            scale = 1;
        }
        int w = System.Math.Max(width, modules.Width * scale + 2 * margin);
        int h = System.Math.Max(height, modules.Height * scale + 2 * margin);
        BarcodeMatrix result = new BarcodeMatrix(w, h);
        int left = (w - modules.Width * scale) / 2;
        int top = (h - modules.Height * scale) / 2;
        for (int my = 0; my < modules.Height; my++)
        {
            for (int mx = 0; mx < modules.Width; mx++)
            {
                if (!modules[mx, my])
                {
                    continue;
                }
                for (int y = 0; y < scale; y++)
                {
                    for (int x = 0; x < scale; x++)
                    {
                        result.Array[top + my * scale + y][left + mx * scale + x] = 0;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// The character set of the text: the system's code page for ANSI, else UTF-8.
    /// </summary>
    internal static string CharacterSet(bool bAnsi)
    {
        return bAnsi ? System.Text.Encoding.Default.WebName : "UTF-8";
    }
}
