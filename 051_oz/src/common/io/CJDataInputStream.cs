using System;
using System.Text;
using java.io;

namespace common.io
{
    /// <summary>
    /// Reads what CJDataOutputStream writes: big-endian primitive values and its three string forms.
    /// A value cut off by the end of the stream throws CJIOException.
    /// </summary>
    public class CJDataInputStream : FilterInputStream
    {
        public CJDataInputStream(InputStream @in) : base(@in)
        {
        }

        public CJDataInputStream(byte[] data) : base(new ByteArrayInputStream(data))
        {
        }

        /// <summary>
        /// Reads exactly len bytes into b from off.
        /// </summary>
        public void readFully(byte[] b, int off, int len)
        {
            int n = 0;
            while (n < len)
            {
                int count = _in.read(b, off + n, len - n);
                if (count <= 0)
                {
                    throw new CJIOException("unexpected end of stream");
                }
                n += count;
            }
        }

        public void readFully(byte[] b)
        {
            readFully(b, 0, b.Length);
        }

        private byte[] readBytes(int len)
        {
            byte[] b = new byte[len];
            readFully(b, 0, len);
            return b;
        }

        /// <summary>
        /// Reads everything left in the stream to the end of the buffer's contents, from its
        /// position; returns the count read.
        /// </summary>
        internal int read(ByteArrayStream buffer)
        {
            byte[] rest = readToEnd();
            buffer.write(rest, 0, rest.Length);
            return rest.Length;
        }

        /// <summary>
        /// Reads up to len bytes into the buffer's array from off, as read(byte[], int, int).
        /// </summary>
        internal int read(ByteArrayStream buffer, int off, int len)
        {
            if (buffer.size() < off + len)
            {
                buffer.setSize(off + len);
            }
            return read(buffer.XW6bq(), off, len);
        }

        /// <summary>
        /// Everything left in the stream.
        /// </summary>
        public byte[] readToEnd()
        {
            ByteArrayOutputStream bos = new ByteArrayOutputStream();
            byte[] b = new byte[4096];
            int n;
            while ((n = _in.read(b, 0, b.Length)) > 0)
            {
                bos.write(b, 0, n);
            }
            return bos.toByteArray();
        }

        public bool readBoolean()
        {
            return readByte() != 0;
        }

        public byte readByte()
        {
            int c = _in.read();
            if (c < 0)
            {
                throw new CJIOException("unexpected end of stream");
            }
            return (byte)c;
        }

        public short readShort()
        {
            byte[] b = readBytes(2);
            return (short)((b[0] << 8) | b[1]);
        }

        public char readChar()
        {
            return (char)readShort();
        }

        private int readUnsignedShort()
        {
            return readShort() & 0xFFFF;
        }

        public int readInt()
        {
            byte[] b = readBytes(4);
            return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
        }

        public long readLong()
        {
            byte[] b = readBytes(8);
            long v = 0;
            for (int i = 0; i < 8; i++)
            {
                v = (v << 8) | b[i];
            }
            return v;
        }

        public float readFloat()
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(readInt()), 0);
        }

        public double readDouble()
        {
            return BitConverter.Int64BitsToDouble(readLong());
        }

        public string readUTF()
        {
            int len = readUnsignedShort();
            if (len == 0xFFFF)
            {
                len = readInt();
            }
            return Encoding.UTF8.GetString(readBytes(len));
        }

        public string readUTF2()
        {
            return readUTF();
        }

        public string readString()
        {
            int len = readInt();
            if (len < 0)
            {
                return null;
            }
            byte[] b = readBytes(len * 2);
            char[] c = new char[len];
            for (int i = 0; i < len; i++)
            {
                c[i] = (char)((b[2 * i] << 8) | b[2 * i + 1]);
            }
            return new string(c);
        }
    }
}
