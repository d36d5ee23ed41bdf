/// <summary>
/// Splits packed 32-bit ARGB integers into alpha and 24-bit RGB parts, and writes RGB as three
/// bytes, red first.
/// </summary>
internal class ArgbColorUtil
{
    public static int getA(int n)
    {
        return (n >> 24) & 0xFF;
    }

    public static int getRGB(int n)
    {
        return n & 0xFFFFFF;
    }

    public static void writeRGB24(ByteArrayStream buf, int offset, int rgb)
    {
        buf.set(offset, (byte)((rgb >> 16) & 0xFF));
        buf.set(offset + 1, (byte)((rgb >> 8) & 0xFF));
        buf.set(offset + 2, (byte)(rgb & 0xFF));
    }
}
