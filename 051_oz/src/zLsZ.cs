/// <summary>
/// The output of the PDF writer: counts the bytes written, so the cross reference table can give
/// each object's offset, and knows whether the last byte ended a line.
/// </summary>
internal class zLsZ
{
    private static readonly byte[] CRLF = { (byte)'\r', (byte)'\n' };
    private static readonly byte[] EOL = { (byte)'\n' };

    private readonly zRnZ output;
    private int position;
    private bool onNewLine;

    public zLsZ(zRnZ output)
    {
        this.output = output;
    }

    public void write(byte[] b)
    {
        write(b, 0, b.Length);
    }

    public void write(byte[] b, int offset, int length)
    {
        onNewLine = false;
        output.Write(b, offset, length);
        position += length;
    }

    public void write(int b)
    {
        onNewLine = false;
        output.WriteByte(b);
        position++;
    }

    /// <summary>The number of bytes written so far.</summary>
    public int XWTbq()
    {
        return position;
    }

    public void setOnNewLine(bool b)
    {
        onNewLine = b;
    }

    /// <summary>Writes CR LF.</summary>
    public void XZTbq()
    {
        write(CRLF);
    }

    /// <summary>Ends the line, unless the output is already at the start of one.</summary>
    public void X1Tbq()
    {
        if (!onNewLine)
        {
            write(EOL);
            onNewLine = true;
        }
    }
}
