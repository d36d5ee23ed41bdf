global using ByteBuffer = ByteArrayStream;
global using SharedRandomAccessFile = ByteArrayStream;
global using SharedFileStream = ByteArrayStream;
global using OZByteBuffer = ByteArrayStream;

using System;
using System.Text;

/// <summary>
/// A growing byte buffer with a read/write position: writes go in at the position and move it,
/// extending the contents; reads take bytes from the position. XW6bq() is the live array (only its
/// first size() bytes are contents), XwCq() a copy of the contents. wrap() reads an array in
/// place; writeUTF writes the UTF-8 bytes of a text without a length.
/// </summary>
internal class ByteArrayStream
{
    private byte[] buf;
    private int len;
    private int pos;
    private bool bigEndian;

    public ByteArrayStream() : this(0)
    {
    }

    /// <summary>
    /// A buffer holding size zero bytes.
    /// </summary>
    public ByteArrayStream(int size)
    {
        buf = new byte[Math.Max(size, 16)];
        len = size;
    }

    /// <summary>
    /// A buffer holding a copy of data.
    /// </summary>
    public ByteArrayStream(byte[] data) : this(data, false)
    {
    }

    /// <summary>
    /// A buffer holding data; with bAttach the array itself becomes the buffer's array.
    /// </summary>
    public ByteArrayStream(byte[] data, bool bAttach)
    {
        if (data == null)
        {
            data = new byte[0];
        }
        if (bAttach)
        {
            buf = data;
        }
        else
        {
            buf = new byte[data.Length];
            Array.Copy(data, buf, data.Length);
        }
        len = data.Length;
    }

    private void ensureCapacity(int n)
    {
        if (n > buf.Length)
        {
            byte[] nb = new byte[Math.Max(n, buf.Length * 2)];
            Array.Copy(buf, nb, len);
            buf = nb;
        }
    }

    /// <summary>
    /// The live array.
    /// </summary>
    public byte[] XW6bq()
    {
        return buf;
    }

    public byte[] getBytes()
    {
        return buf;
    }

    public byte[] GetBytes()
    {
        return buf;
    }

    /// <summary>
    /// A copy of the contents.
    /// </summary>
    public byte[] XwCq()
    {
        byte[] copy = new byte[len];
        Array.Copy(buf, copy, len);
        return copy;
    }

    public int size()
    {
        return len;
    }

    public int length()
    {
        return len;
    }

    /// <summary>
    /// The length of the contents.
    /// </summary>
    public int X46bq()
    {
        return len;
    }

    /// <summary>
    /// Sets the length of the contents: added bytes are zero, and the position stays within it.
    /// </summary>
    public void setSize(int n)
    {
        if (n < 0)
        {
            n = 0;
        }
        ensureCapacity(n);
        if (n > len)
        {
            Array.Clear(buf, len, n - len);
        }
        len = n;
        if (pos > len)
        {
            pos = len;
        }
    }

    public void setLength(int n)
    {
        setSize(n);
    }

    public int GetLength()
    {
        return len;
    }

    public int getLength()
    {
        return len;
    }

    /// <summary>
    /// The live array, as getBytes().
    /// </summary>
    public byte[] GetBuffer()
    {
        return buf;
    }

    public void length(int n)
    {
        setSize(n);
    }

    /// <summary>
    /// Empties the buffer.
    /// </summary>
    public void XKgq()
    {
        len = 0;
        pos = 0;
    }

    public int position()
    {
        return pos;
    }

    public void position(int n)
    {
        setPosition(n);
    }

    public void setPosition(int n)
    {
        pos = Math.Max(0, Math.Min(n, len));
    }

    /// <summary>
    /// The count of bytes from the position to the end of the contents.
    /// </summary>
    public int available()
    {
        return len - pos;
    }

    /// <summary>
    /// Moves the position n bytes on, not past the end of the contents; returns the count moved.
    /// </summary>
    public int skip(int n)
    {
        int k = Math.Max(0, Math.Min(n, len - pos));
        pos += k;
        return k;
    }

    public byte get(int index)
    {
        if (index < 0 || index >= len)
        {
            throw new IndexOutOfRangeException();
        }
        return buf[index];
    }

    public void set(int index, byte value)
    {
        if (index < 0 || index >= len)
        {
            throw new IndexOutOfRangeException();
        }
        buf[index] = value;
    }

    public void SetAt(int index, byte value)
    {
        set(index, value);
    }

    /// <summary>
    /// Sets count bytes from start to value, extending the contents when they end before.
    /// </summary>
    public void fill(byte value, int start, int count)
    {
        if (start + count > len)
        {
            setSize(start + count);
        }
        for (int i = 0; i < count; i++)
        {
            buf[start + i] = value;
        }
    }

    /// <summary>
    /// The byte at the position, moving the position on; throws at the end of the contents.
    /// </summary>
    public byte readByte()
    {
        if (pos >= len)
        {
            throw new IndexOutOfRangeException("end of buffer");
        }
        return buf[pos++];
    }

    /// <summary>
    /// Copies up to count bytes from the position into b at off; returns the count copied.
    /// </summary>
    public int readBytes(byte[] b, int off, int count)
    {
        int n = Math.Max(0, Math.Min(count, len - pos));
        Array.Copy(buf, pos, b, off, n);
        pos += n;
        return n;
    }

    public int readBytes(byte[] b)
    {
        return readBytes(b, 0, b.Length);
    }

    /// <summary>
    /// Writes count bytes of b from off at the position, moving it on.
    /// </summary>
    public void write(byte[] b, int off, int count)
    {
        if (count <= 0)
        {
            return;
        }
        ensureCapacity(pos + count);
        Array.Copy(b, off, buf, pos, count);
        pos += count;
        if (pos > len)
        {
            len = pos;
        }
    }

    public void writeBytes(byte[] b, int off, int count)
    {
        write(b, off, count);
    }

    public void writeBytes(byte[] b)
    {
        write(b, 0, b.Length);
    }

    /// <summary>
    /// Writes count bytes of another buffer's contents from off.
    /// </summary>
    public void writeBytes(ByteArrayStream b, int off, int count)
    {
        write(b.buf, off, count);
    }

    /// <summary>
    /// Copies up to count bytes from the position into another buffer's array at off (growing its
    /// contents to hold them), moving this position on; returns the count copied.
    /// </summary>
    public int readBytes(ByteArrayStream dest, int off, int count)
    {
        int n = Math.Max(0, Math.Min(count, len - pos));
        if (dest.len < off + n)
        {
            dest.setSize(off + n);
        }
        Array.Copy(buf, pos, dest.buf, off, n);
        pos += n;
        return n;
    }

    /// <summary>
    /// Writes the contents of another buffer.
    /// </summary>
    public void writeBytes(ByteArrayStream b)
    {
        write(b.buf, 0, b.len);
    }

    public void writeByte(int value)
    {
        ensureCapacity(pos + 1);
        buf[pos++] = (byte)value;
        if (pos > len)
        {
            len = pos;
        }
    }

    /// <summary>
    /// The byte order of the numbers written and read: low byte first unless set to big endian.
    /// </summary>
    public void setEndian(Endian endian)
    {
        bigEndian = endian == Endian.EN_BIG_ENDIAN;
    }

    /// <summary>
    /// Writes value as four bytes, low byte first (high byte first when set to big endian).
    /// </summary>
    public void writeInt(int value)
    {
        byte[] b = BitConverter.GetBytes(value);
        if (bigEndian)
        {
            Array.Reverse(b);
        }
        write(b, 0, 4);
    }

    /// <summary>
    /// Writes the low 16 bits of value as two bytes in the stream's byte order.
    /// </summary>
    public void writeShort(int value)
    {
        byte[] b = BitConverter.GetBytes((short)value);
        if (bigEndian)
        {
            Array.Reverse(b);
        }
        write(b, 0, 2);
    }

    /// <summary>
    /// Writes text in the named character set.
    /// </summary>
    public void writeMultiByte(string text, string charSet)
    {
        byte[] b = Encoding.GetEncoding(charSet).GetBytes(text ?? "");
        write(b, 0, b.Length);
    }

    public static ByteArrayStream wrap(byte[] data)
    {
        return new ByteArrayStream(data, true);
    }

    /// <summary>
    /// Reads data in place from offset on.
    /// </summary>
    public static ByteArrayStream wrap(byte[] data, int offset)
    {
        ByteArrayStream stream = new ByteArrayStream(data, true);
        stream.setPosition(offset);
        return stream;
    }

    /// <summary>
    /// Reads four bytes in the stream's byte order, as writeInt writes them.
    /// </summary>
    public int readInt()
    {
        if (pos + 4 > len)
        {
            throw new IndexOutOfRangeException("end of buffer");
        }
        byte[] b = new byte[4];
        Array.Copy(buf, pos, b, 0, 4);
        if (bigEndian)
        {
            Array.Reverse(b);
        }
        pos += 4;
        return BitConverter.ToInt32(b, 0);
    }

    /// <summary>
    /// The multibyte text of length bytes from offset; the position does not move.
    /// </summary>
    public string MBStringToString(int offset, int length)
    {
        return zyuZ.MBStringToString(buf, offset, length);
    }

    public void writeUTF(string text)
    {
        writeBytes(Encoding.UTF8.GetBytes(text ?? ""));
    }
}

/// <summary>
/// The byte order of a buffer's numbers.
/// </summary>
internal enum Endian
{
    EN_LITTLE_ENDIAN,
    EN_BIG_ENDIAN
}
