using System.IO;
using common.io;

/// <summary>
/// A file data module's raw row data written to its file in the engine's stream encoding
/// (CJDataOutputStream); any written range can be read back from the file. The file is shared so
/// the data sets can read it while it is still open.
/// </summary>
internal class RowDataFileWriter : IDataOutput
{
    private readonly string fileName;
    private readonly FileStream file;
    private readonly CJDataOutputStream output;

    public RowDataFileWriter(string fileName)
    {
        this.fileName = fileName;
        // Unbuffered, so what is written is at once in the file for the data sets reading it.
        file = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete, 1);
        output = new CJDataOutputStream(new FileOutput(file));
    }

    public void flush()
    {
        output.flush();
    }

    public void close()
    {
        output.flush();
        file.Dispose();
    }

    public int size()
    {
        output.flush();
        return (int)file.Length;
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
        return p >= 0 && len >= 0 && p + len <= size();
    }

    public byte[] GetBytes()
    {
        return GetBytes(0, size());
    }

    public byte[] GetBytes(int off, int length)
    {
        output.flush();
        byte[] copy = new byte[length];
        using (FileStream input = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
        {
            input.Position = off;
            int done = 0;
            while (done < length)
            {
                int n = input.Read(copy, done, length - done);
                if (n <= 0)
                {
                    break;
                }
                done += n;
            }
        }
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
        byte[] data = GetBytes(off, length);
        dos.write(data, 0, data.Length);
    }

    private sealed class FileOutput : java.io.OutputStream
    {
        private readonly FileStream file;

        public FileOutput(FileStream file)
        {
            this.file = file;
        }

        public override void write(int b)
        {
            file.WriteByte((byte)b);
        }

        public override void write(byte[] b, int off, int len)
        {
            file.Write(b, off, len);
        }

        public override void flush()
        {
            file.Flush();
        }
    }
}
