using System.IO;
using System.Windows.Media.Imaging;

/// <summary>
/// JPEG encoder of the image codec, at the encoder's default quality.
/// </summary>
internal class zRzZ
{
    public void Encode(BufferedImage image, Stream output)
    {
        JpegBitmapEncoder encoder = new JpegBitmapEncoder();
        encoder.Frames.Add(BitmapFrame.Create((BitmapSource)image));
        encoder.Save(output);
    }
}
