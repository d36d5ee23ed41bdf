/// <summary>
/// What an image's header tells: its format name ("JPEG", "PNG", "GIF", "BMP"), its size in pixels
/// and its bits per pixel (8 for a one-channel JPEG).
/// </summary>
internal class ImageHeaderInfo
{
    private readonly string format;
    private readonly int width;
    private readonly int height;
    private readonly int bitsPerPixel;

    public ImageHeaderInfo(string format, int width, int height, int bitsPerPixel)
    {
        this.format = format;
        this.width = width;
        this.height = height;
        this.bitsPerPixel = bitsPerPixel;
    }

    public string getFormat()
    {
        return format;
    }

    public int getWidth()
    {
        return width;
    }

    public int getHeight()
    {
        return height;
    }

    /// <summary>
    /// Bits per pixel.
    /// </summary>
    public int Xwqcq()
    {
        return bitsPerPixel;
    }
}
