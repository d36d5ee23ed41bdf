using System.IO;
using System.Windows.Media.Imaging;

/// <summary>
/// BMP decoder of the image codec.
/// </summary>
internal class zQzZ
{
    /// <summary>
    /// Reads a Windows bitmap; data that is no bitmap throws.
    /// </summary>
    public BufferedImage Decode(Stream input)
    {
        long start = input.Position;
        new BmpBitmapDecoder(input, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad);
        input.Position = start;
        BufferedImage image = new BufferedImage();
        image.SetSource(input);
        return image;
    }
}
