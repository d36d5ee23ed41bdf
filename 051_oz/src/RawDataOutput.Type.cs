using common.io;

/// <summary>
/// A data module's raw data in memory: values are written in the engine's stream encoding
/// (CJDataOutputStream), and any written range can be read back as bytes or copied to another
/// stream.
/// </summary>
internal class RawDataOutput : IDataOutput
{
    private readonly RawDataBuffer memory;
    private readonly CJDataOutputStream output;

    public RawDataOutput(RawDataBuffer memory)
    {
        this.memory = memory;
        output = new CJDataOutputStream(memory);
    }

    public void flush()
    {
        output.flush();
    }

    public void close()
    {
        output.flush();
    }

    public int size()
    {
        return memory.size();
    }

    public void write(byte[] b, int off, int len)
    {
        output.write(b, off, len);
    }

    public void write(int b)
    {
        output.write(b);
    }

    public void writeBoolean(bool v)
    {
        output.writeBoolean(v);
    }

    public void writeByte(int v)
    {
        output.writeByte(v);
    }

    /// <summary>
    /// Writes the low byte of each character.
    /// </summary>
    public void writeBytes(string s)
    {
        if (s == null)
        {
            return;
        }
        foreach (char c in s)
        {
            output.write((byte)c);
        }
    }

    public void writeChar(int v)
    {
        output.writeChar(v);
    }

    public void writeChars(string s)
    {
        if (s == null)
        {
            return;
        }
        foreach (char c in s)
        {
            output.writeChar(c);
        }
    }

    public void writeDouble(double v)
    {
        output.writeDouble(v);
    }

    public void writeFloat(float v)
    {
        output.writeFloat(v);
    }

    public void writeInt(int v)
    {
        output.writeInt(v);
    }

    public void writeLong(long v)
    {
        output.writeLong(v);
    }

    public void writeShort(int v)
    {
        output.writeShort(v);
    }

    public void writeUTF(string str)
    {
        output.writeUTF(str);
    }

    public void writeUTF2(string str)
    {
        output.writeUTF2(str);
    }

    /// <summary>
    /// Whether len bytes from p lie within what has been written.
    /// </summary>
    public bool SetPos(int p, int len)
    {
        return p >= 0 && len >= 0 && p + len <= memory.size();
    }

    public byte[] GetBytes()
    {
        return memory.toByteArray();
    }

    public byte[] GetBytes(int off, int length)
    {
        byte[] copy = new byte[length];
        System.Array.Copy(memory.GetBufferPointer(), off, copy, 0, length);
        return copy;
    }

    public ByteArrayStream GetBytes2Array()
    {
        return new ByteArrayStream(GetBytes(), true);
    }

    public ByteArrayStream GetBytes2Array(int off, int length)
    {
        return new ByteArrayStream(GetBytes(off, length), true);
    }

    public void GetBytes(CJDataOutputStream dos, int off, int length)
    {
        dos.write(memory.GetBufferPointer(), off, length);
    }
}
