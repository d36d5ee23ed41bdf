/*
 * Adapts a ZbStreamBase to java.io.InputStream, and separately puts a write buffer in front of
 * another ZbStreamBase. ZJavaStream keeps its own read offset and, for each read, saves the
 * wrapped stream's position, seeks to that offset, reads, then seeks back, so the wrapped stream's
 * position is left unchanged. ZBufferedStream gathers writes in an array and passes them to the
 * source on Flush, and every position, length and read call flushes first.
 */
using System;
using java.io;
using ZbStreamBase = OZStreamBase;

class ZJavaStream : java.io.InputStream
{
    //---------------------------------------------------------------------
    protected ZbStreamBase zStream;
    /// <summary>
    /// Offset of the next byte this reader returns, kept apart from the wrapped stream's own
    /// position.
    /// </summary>
    protected int position;
    //---------------------------------------------------------------------
    public ZJavaStream(ZbStreamBase stream)
        : this(stream, 0)
    {
    }
    public ZJavaStream(ZbStreamBase stream, int position)
    {
        zStream = stream;
        this.position = position;
    }
    public override int read()
    {
        // The lock keeps the save, seek, read and restore steps from interleaving with another
        // read on this instance.
        lock (this)
        {
            int rPos = zStream.GetPosition();
            zStream.SetPosition(position);
            byte[] bData = new byte[1];
            int lRead = zStream.Read(bData, 0, 1);
            zStream.SetPosition(rPos);
            if (lRead == 1)
            {
                position += lRead;
                // Masking gives 0 to 255, so a data byte is never confused with the -1 end result.
                return (int)(bData[0] & 0xFF);
            }
            else return -1;
        }
    }
    public override int read(byte[] b, int off, int len)
    {
        lock (this)
        {
            int rPos = zStream.GetPosition();
            zStream.SetPosition(position);
            int lRead = zStream.Read(b, off, len);
            zStream.SetPosition(rPos);
            // Any result of zero or less, including a zero-length request, is reported as -1.
            if (lRead > 0)
            {
                position += lRead;
                return lRead;
            }
            else return -1;
        }
    }
    public override long skip(long n)
    {
        int av = available();
        long skipping;
        // Skips at most the bytes left; for example with length 100, position 90 and n 50,
        // available is 10 and position becomes 100.
        if (n < av)
            skipping = n;
        else
            skipping = av;
        position += (int)skipping;
        return skipping;
    }
    public override int available()
    {
        return zStream.GetLength() - position;
    }
}

class ZBufferedStream : ZbStreamBase
{
    //-------------------------------------------------------------
    private ZbStreamBase source;
    private bool withDeleteSource;
    private int bufferSize;
    private int usingSize;
    private byte[] buffer;
    //-------------------------------------------------------------
    public ZBufferedStream( ZbStreamBase source)
        :this( source, 4096, true )
    {
    }
    public ZBufferedStream( ZbStreamBase source, int bufferSize)
        : this(source, bufferSize, true)
    {
    }
    public ZBufferedStream(ZbStreamBase source, int bufferSize, bool withDeleteSource)
    {
        this.source = source;
        this.withDeleteSource = withDeleteSource;
        this.bufferSize = bufferSize;
        usingSize = 0;
        // Only bufferSize bytes are ever filled, since WriteToBuffer caps each copy at bufferSize
        // minus usingSize.
        buffer = new byte[bufferSize+1];
    }
    public override void Dispose()
    {
        if (!x5JQ)
        {
            Flush();
            buffer = null;
            if (withDeleteSource)
            {
                // The source is disposed only when the flag is set; both shorter constructors pass
                // true.
                source.Dispose();
            }
            source = null;
            base.Dispose();
        }
    }
    public override int GetLength()
    {
        Flush();
        return source.GetLength();
    }
    public override void SetLength(int n)
    {
        Flush();
        source.SetLength(n);
    }
    public override int GetPosition()
    {
        Flush();
        return source.GetPosition();
    }
    public override void SetPosition(int n)
    {
        Flush();
        source.SetPosition(n);
    }
    public override int Write(byte[] buf, int offset, int length)
    {
        int restLength = length;
        int pos = offset;
        int written = WriteToBuffer(buf, pos, restLength);
        pos += written;
        restLength -= written;
        // With bufferSize 4096, usingSize 4000 and 200 bytes, 96 bytes fill the buffer, 4096 go to
        // the source, and 104 start a new buffer.
        while (restLength > 0 )
        {
            Flush();
            written = WriteToBuffer(buf, pos, restLength);
            pos += written;
            restLength -= written;
        }
        return length;
    }
    public override int Read(byte[] buf, int offset, int length)
    {
        Flush();
        return source.Read(buf, offset, length);
    }
    public override void Flush()
    {
        if( usingSize == 0 )    return;
        source.Write(buffer, 0, usingSize);
        usingSize = 0;
    }
    public void SetBufferLength(int bufferSize)
    {
        // Flushing first empties the buffer, so a smaller size cannot drop pending bytes.
        Flush();
        this.bufferSize = bufferSize;
        byte[] tmp = new byte[this.bufferSize+1];
        Array.Copy(buffer, 0, tmp, 0, Math.Min(buffer.Length, tmp.Length));
        buffer = tmp;
    }
    private int WriteToBuffer(byte[] buf, int offset, int length)
    {
        int size = Math.Min(length, bufferSize - usingSize);
        Array.Copy(buf, offset, buffer, usingSize, size);
        usingSize += size;
        return size;
    }
}
