using System;
using System.IO;

/// <summary>
/// Base of the engine's byte streams (file and memory). The subclasses hold the bytes and the
/// position; this class reads and writes integers over Read and Write, little-endian (_L, and the
/// unsuffixed WriteUInt16) or big-endian (_B).
/// </summary>
internal abstract class OZStreamBase : IDisposable
{
    protected bool x5JQ;

    public virtual void Dispose()
    {
        x5JQ = true;
    }

    public abstract int GetLength();

    public abstract void SetLength(int n);

    public abstract int GetPosition();

    public abstract void SetPosition(int n);

    public abstract int Write(byte[] buf, int offset, int length);

    public abstract int Read(byte[] buf, int offset, int length);

    public virtual void Flush()
    {
    }

    public byte ReadByte()
    {
        return readFully(1)[0];
    }

    public void WriteByte(int n)
    {
        Write(new byte[] { (byte)n }, 0, 1);
    }

    /// <summary>
    /// Copies length bytes of src, starting at offset, to this stream; src's position is kept.
    /// </summary>
    public void WriteStream(OZStreamBase src, int offset, int length)
    {
        int pos = src.GetPosition();
        src.SetPosition(offset);
        byte[] buf = new byte[4096];
        while (length > 0)
        {
            int n = src.Read(buf, 0, Math.Min(length, buf.Length));
            if (n <= 0)
            {
                break;
            }
            Write(buf, 0, n);
            length -= n;
        }
        src.SetPosition(pos);
    }

    public void WriteInt16_L(int n)
    {
        Write(new byte[] { (byte)n, (byte)(n >> 8) }, 0, 2);
    }

    public void WriteUInt16(int n)
    {
        WriteInt16_L(n);
    }

    public void WriteInt32_L(int n)
    {
        Write(new byte[] { (byte)n, (byte)(n >> 8), (byte)(n >> 16), (byte)(n >> 24) }, 0, 4);
    }

    /// <summary>
    /// Writes the low 32 bits of n, low byte first.
    /// </summary>
    public void WriteUInt32_L(long n)
    {
        WriteInt32_L((int)n);
    }

    public void WriteInt16_B(int n)
    {
        Write(new byte[] { (byte)(n >> 8), (byte)n }, 0, 2);
    }

    public void WriteUInt16_B(int n)
    {
        WriteInt16_B(n);
    }

    public void WriteInt32_B(int n)
    {
        Write(new byte[] { (byte)(n >> 24), (byte)(n >> 16), (byte)(n >> 8), (byte)n }, 0, 4);
    }

    public void WriteUInt32_B(int n)
    {
        WriteInt32_B(n);
    }

    /// <summary>
    /// Signed 16 bits, big-endian.
    /// </summary>
    public short X3pbq()
    {
        byte[] b = readFully(2);
        return (short)((b[0] << 8) | b[1]);
    }

    /// <summary>
    /// Signed 16 bits, little-endian.
    /// </summary>
    public short X4pbq()
    {
        byte[] b = readFully(2);
        return (short)((b[1] << 8) | b[0]);
    }

    /// <summary>
    /// 32 bits, big-endian.
    /// </summary>
    public int X5pbq()
    {
        byte[] b = readFully(4);
        return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
    }

    /// <summary>
    /// 32 bits, little-endian.
    /// </summary>
    public int X6pbq()
    {
        byte[] b = readFully(4);
        return (b[3] << 24) | (b[2] << 16) | (b[1] << 8) | b[0];
    }

    /// <summary>
    /// Unsigned 16 bits, big-endian: 0 to 65535.
    /// </summary>
    public int Xaqbq()
    {
        byte[] b = readFully(2);
        return (b[0] << 8) | b[1];
    }

    /// <summary>
    /// Unsigned 32 bits, big-endian, kept in an int's bits.
    /// </summary>
    public int Xbqbq()
    {
        return X5pbq();
    }

    /// <summary>
    /// The next length bytes (fewer at the end) as upper-case hex, two digits a byte.
    /// </summary>
    public string ReadToHexString(int length)
    {
        byte[] b = new byte[length];
        int done = 0;
        while (done < length)
        {
            int r = Read(b, done, length - done);
            if (r <= 0)
            {
                break;
            }
            done += r;
        }
        System.Text.StringBuilder sb = new System.Text.StringBuilder(done * 2);
        for (int i = 0; i < done; i++)
        {
            sb.Append(b[i].ToString("X2"));
        }
        return sb.ToString();
    }

    private byte[] readFully(int n)
    {
        byte[] b = new byte[n];
        int done = 0;
        while (done < n)
        {
            int r = Read(b, done, n - done);
            if (r <= 0)
            {
                throw new EndOfStreamException();
            }
            done += r;
        }
        return b;
    }
}
