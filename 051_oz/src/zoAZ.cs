using System.IO;
using System.Windows.Media.Imaging;

/// <summary>
/// JPEG decoder of the image codec: Xyocq decodes the stream, and the decoded picture (Image)
/// turns into the engine's image with Xfpcq.
/// </summary>
internal class zoAZ
{
    private readonly Stream input;

    public zoAZ(Stream input)
    {
        this.input = input;
    }

    /// <summary>
    /// Decodes the JPEG data; data that is no JPEG throws.
    /// </summary>
    public zoAZ.Decoded Xyocq()
    {
        long start = input.Position;
        BitmapFrame frame = new JpegBitmapDecoder(input, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.OnLoad).Frames[0];
        input.Position = start;
        return new Decoded(new Picture(input, frame.PixelWidth, frame.PixelHeight));
    }

    internal class Decoded
    {
        public readonly Picture Image;

        public Decoded(Picture image)
        {
            Image = image;
        }
    }

    internal class Picture
    {
        private readonly Stream data;
        public readonly int Width;
        public readonly int Height;

        public Picture(Stream data, int width, int height)
        {
            this.data = data;
            Width = width;
            Height = height;
        }

        public BufferedImage Xfpcq()
        {
            BufferedImage image = new BufferedImage();
            image.SetSource(data);
            return image;
        }
    }
}
