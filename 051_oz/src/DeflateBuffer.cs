/// <summary>
/// Gathers raw bytes in its own memory stream. Compress deflates them through a zlib stream into a
/// byte array and appends the result to a second stream, which it returns. An IOException during
/// the write becomes a CJIOException, and errors on close are ignored.
/// </summary>
internal class DeflateBuffer : OZMemoryStream
{
    private OZStreamBase m_compressed;

    public DeflateBuffer()
    {
        this.m_compressed = new OZMemoryStream();
    }
    public OZStreamBase Compress()
    {
        zbDZ def = new zbDZ(-1, true);
        def.SetStrategy(zgDZ.x2rbQ);
        def.SetLevel(-1);
        java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
        ZlibDeflateStream outs = new ZlibDeflateStream(new java.io.WrapStream(bytes), def);
        try
        {
            outs.write(xq3bQ, 0, GetLength());
        }
        catch (java.io.IOException e)
        {
            throw new common.io.CJIOException(e);
        }
        finally
        {
            if (outs != null)
            {
                try
                {
                    outs.Close();
                }
                catch (java.io.IOException)
                { }
            }
        }
        byte[] array = bytes.toByteArray();
        m_compressed.Write(array, 0, array.Length);
        // Empties this buffer so the next batch starts from zero. m_compressed is not cleared, so
        // each call appends after earlier output.
        this.SetLength(0);
        return this.m_compressed;
    }
}
