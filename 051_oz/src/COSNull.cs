/// <summary>
/// Holds the one null value, xbvQ, which is the only instance because the constructor is private.
/// accept sends it to the writer's visitFromNull, which writes the four bytes of the PDF keyword
/// null.
/// </summary>
class COSNull : COSBase
{
    public static readonly COSNull xbvQ = new COSNull();

    private static readonly byte[] NULL_BYTES = new byte[] { (byte)'n', (byte)'u', (byte)'l', (byte)'l' };

    /// <summary>
    /// Private constructor for static NULL object PN container.
    /// </summary>
    private COSNull()
    {
    }

    public override void accept(COSWriter visitor)
    {
        visitor.visitFromNull(this);
    }

    public void writePDF(COSOutputStream output)
    {
        output.write(NULL_BYTES);
    }

    public override string ToString()
    {
        return "COSNull{}";
    }
}
