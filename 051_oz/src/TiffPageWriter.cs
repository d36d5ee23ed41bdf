using System.Collections;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using common.io.file;

/// <summary>
/// Writes page images as TIFF: one image to a file (save), or several into one multipage file
/// (startMulti, addMulti for each page, X42bq to finish). Encode mode 3 is CCITT G3 and 4 CCITT
/// G4, both on black-and-white pixels; any other mode (5, JPG) keeps the colours with the
/// encoder's default compression, as the imaging encoder has no JPEG compression for TIFF. Each
/// image carries the given resolution. Files go through OZFileOutputStream, so a memory export map
/// receives them when one is given.
/// </summary>
internal class TiffPageWriter
{
    /// <summary>The multipage file being written.</summary>
    public string xf4cQ;

    private java.io.OutputStream multiStream;
    private TiffBitmapEncoder multiEncoder;
    private int multiCount;

    /// <summary>
    /// Opens the multipage file; it exists from here on, even if no page is added.
    /// </summary>
    public void startMulti(string file, Hashtable pMemExportFileMap)
    {
        xf4cQ = file;
        multiStream = new java.io.BufferedOutputStream(new OZFileOutputStream(file, pMemExportFileMap));
        multiEncoder = null;
        multiCount = 0;
    }

    public void addMulti(int index, BufferedImage image, int encode, int xdpi, int ydpi)
    {
        ViewerContext.InvokeUI(delegate()
        {
            if (multiEncoder == null)
            {
                multiEncoder = new TiffBitmapEncoder();
                multiEncoder.Compression = Compression(encode);
            }
            multiEncoder.Frames.Add(BitmapFrame.Create(Prepare(image, encode, xdpi, ydpi)));
        });
        multiCount++;
    }

    /// <summary>
    /// Writes the pages added so far and closes the multipage file.
    /// </summary>
    public void X42bq()
    {
        try
        {
            if (multiCount > 0)
            {
                Write(multiEncoder, multiStream);
            }
        }
        finally
        {
            multiStream.close();
            multiEncoder = null;
        }
    }

    public void save(string file, Hashtable pMemExportFileMap, BufferedImage image, int encode, int xdpi, int ydpi)
    {
        java.io.OutputStream os = new java.io.BufferedOutputStream(new OZFileOutputStream(file, pMemExportFileMap));
        try
        {
            TiffBitmapEncoder encoder = null;
            ViewerContext.InvokeUI(delegate()
            {
                encoder = new TiffBitmapEncoder();
                encoder.Compression = Compression(encode);
                encoder.Frames.Add(BitmapFrame.Create(Prepare(image, encode, xdpi, ydpi)));
            });
            Write(encoder, os);
        }
        finally
        {
            os.close();
        }
    }

    private static TiffCompressOption Compression(int encode)
    {
        switch (encode)
        {
            case 3:
                return TiffCompressOption.Ccitt3;
            case 4:
                return TiffCompressOption.Ccitt4;
        }
        return TiffCompressOption.Default;
    }

    /// <summary>
    /// The image with the resolution set, and in black and white for the CCITT modes.
    /// </summary>
    private static BitmapSource Prepare(BufferedImage image, int encode, int xdpi, int ydpi)
    {
        BitmapSource source = image;
        int stride = (source.PixelWidth * source.Format.BitsPerPixel + 7) / 8;
        byte[] pixels = new byte[stride * source.PixelHeight];
        source.CopyPixels(pixels, stride, 0);
        BitmapSource result = BitmapSource.Create(source.PixelWidth, source.PixelHeight, xdpi, ydpi,
            source.Format, source.Palette, pixels, stride);
        if (encode == 3 || encode == 4)
        {
            result = new FormatConvertedBitmap(result, PixelFormats.BlackWhite, null, 0);
        }
        return result;
    }

    private static void Write(TiffBitmapEncoder encoder, java.io.OutputStream os)
    {
        MemoryStream stream = new MemoryStream();
        ViewerContext.InvokeUI(delegate()
        {
            encoder.Save(stream);
        });
        os.write(stream.ToArray());
    }
}
