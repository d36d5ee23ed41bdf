using System.IO;
using System.Windows.Media.Imaging;

/// <summary>
/// PNG encoder of the image codec.
/// </summary>
internal class zBAZ
{
    public void Encode(BufferedImage image, Stream output)
    {
        PngBitmapEncoder encoder = new PngBitmapEncoder();
        encoder.Frames.Add(BitmapFrame.Create((BitmapSource)image));
        encoder.Save(output);
    }
}
