using java.io;

/// <summary>
/// Reads an image's header from a stream and tells its format, size and bits per pixel; null when
/// the format is none of JPEG, PNG, GIF and BMP or the header is cut short.
/// </summary>
internal class ImageHeaderAnalyzer
{
    public ImageHeaderInfo analyze(InputStream input)
    {
        int b0 = input.read();
        int b1 = input.read();
        if (b0 < 0 || b1 < 0)
        {
            return null;
        }
        if (b0 == 0xFF && b1 == 0xD8)
        {
            return readJpeg(input);
        }
        if (b0 == 0x89 && b1 == 'P')
        {
            // rest of the signature (6 bytes), IHDR length and type (8), then width and height
            byte[] h = readFully(input, 6 + 8 + 10);
            if (h == null || h[0] != 'N' || h[1] != 'G')
            {
                return null;
            }
            int depth = h[22];
            int channels;
            switch (h[23])
            {
                case 2: channels = 3; break;
                case 4: channels = 2; break;
                case 6: channels = 4; break;
                default: channels = 1; break;
            }
            return new ImageHeaderInfo("PNG", bigEndian(h, 14, 4), bigEndian(h, 18, 4), depth * channels);
        }
        if (b0 == 'G' && b1 == 'I')
        {
            // "F87a"/"F89a", logical screen width and height, packed flags
            byte[] h = readFully(input, 4 + 5);
            if (h == null || h[0] != 'F')
            {
                return null;
            }
            return new ImageHeaderInfo("GIF", littleEndian(h, 4, 2), littleEndian(h, 6, 2), (h[8] & 7) + 1);
        }
        if (b0 == 'B' && b1 == 'M')
        {
            // file header rest (12 bytes), info header size, width, height, planes, bit count
            byte[] h = readFully(input, 12 + 4 + 8 + 4);
            if (h == null)
            {
                return null;
            }
            int size = littleEndian(h, 12, 4);
            if (size == 12)
            {
                return new ImageHeaderInfo("BMP", littleEndian(h, 16, 2), littleEndian(h, 18, 2), littleEndian(h, 22, 2));
            }
            return new ImageHeaderInfo("BMP", littleEndian(h, 16, 4), System.Math.Abs(littleEndian(h, 20, 4)), littleEndian(h, 26, 2));
        }
        return null;
    }

    /// <summary>
    /// Walks the JPEG markers up to the first start-of-frame: precision times components is the
    /// bits per pixel.
    /// </summary>
    private static ImageHeaderInfo readJpeg(InputStream input)
    {
        while (true)
        {
            int b = input.read();
            if (b < 0)
            {
                return null;
            }
            if (b != 0xFF)
            {
                continue;
            }
            int marker = input.read();
            while (marker == 0xFF)
            {
                marker = input.read();
            }
            if (marker < 0 || marker == 0xD9 || marker == 0xDA)
            {
                return null;
            }
            if (marker == 0x01 || (marker >= 0xD0 && marker <= 0xD7))
            {
                continue;
            }
            byte[] len = readFully(input, 2);
            if (len == null)
            {
                return null;
            }
            int length = bigEndian(len, 0, 2) - 2;
            bool sof = marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC;
            if (sof)
            {
                byte[] f = readFully(input, 6);
                if (f == null)
                {
                    return null;
                }
                return new ImageHeaderInfo("JPEG", bigEndian(f, 3, 2), bigEndian(f, 1, 2), (f[0] & 0xFF) * (f[5] & 0xFF));
            }
            if (length < 0 || readFully(input, length) == null)
            {
                return null;
            }
        }
    }

    private static byte[] readFully(InputStream input, int n)
    {
        byte[] buf = new byte[n];
        int off = 0;
        while (off < n)
        {
            int r = input.read(buf, off, n - off);
            if (r <= 0)
            {
                return null;
            }
            off += r;
        }
        return buf;
    }

    private static int bigEndian(byte[] b, int off, int n)
    {
        int v = 0;
        for (int i = 0; i < n; i++)
        {
            v = (v << 8) | (b[off + i] & 0xFF);
        }
        return v;
    }

    private static int littleEndian(byte[] b, int off, int n)
    {
        int v = 0;
        for (int i = n - 1; i >= 0; i--)
        {
            v = (v << 8) | (b[off + i] & 0xFF);
        }
        return v;
    }
}
