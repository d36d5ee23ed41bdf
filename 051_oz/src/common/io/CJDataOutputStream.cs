using System;
using System.Text;
using java.io;

namespace common.io
{
    /// <summary>
    /// Writes the engine's primitive values to an output stream in big-endian order, and strings in
    /// three forms: writeUTF and writeUTF2 write a two-byte length and the UTF-8 bytes (a length of
    /// 65535 or more is written as 0xFFFF and a four-byte length), writeUTF2 taking null as an empty
    /// string; writeString writes a four-byte count of UTF-16 units (-1 for null) and the units.
    /// CJDataInputStream reads them back.
    /// </summary>
    public class CJDataOutputStream : FilterOutputStream
    {
        protected int written;

        public CJDataOutputStream(OutputStream @out) : base(@out)
        {
        }

        private void incCount(int value)
        {
            int temp = written + value;
            written = temp < 0 ? int.MaxValue : temp;
        }

        public override void write(int b)
        {
            _out.write(b);
            incCount(1);
        }

        public override void write(byte[] b)
        {
            write(b, 0, b.Length);
        }

        public override void write(byte[] b, int off, int len)
        {
            _out.write(b, off, len);
            incCount(len);
        }

        /// <summary>
        /// Writes len bytes of the buffer's array from off.
        /// </summary>
        internal void write(ByteArrayStream b, int off, int len)
        {
            write(b.XW6bq(), off, len);
        }

        public override void flush()
        {
            _out.flush();
        }

        public void writeBoolean(bool v)
        {
            write(v ? 1 : 0);
        }

        public void writeByte(int v)
        {
            write(v);
        }

        public void writeShort(int v)
        {
            write(new byte[] { (byte)(v >> 8), (byte)v }, 0, 2);
        }

        public void writeChar(int v)
        {
            writeShort(v);
        }

        public void writeInt(int v)
        {
            write(new byte[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }, 0, 4);
        }

        public void writeLong(long v)
        {
            byte[] b = new byte[8];
            for (int i = 0; i < 8; i++)
            {
                b[i] = (byte)(v >> (56 - 8 * i));
            }
            write(b, 0, 8);
        }

        public void writeFloat(float v)
        {
            writeInt(BitConverter.ToInt32(BitConverter.GetBytes(v), 0));
        }

        public void writeDouble(double v)
        {
            writeLong(BitConverter.DoubleToInt64Bits(v));
        }

        public void writeUTF(string str)
        {
            if (str == null)
            {
                throw new ArgumentNullException("str");
            }
            writeUTFBytes(Encoding.UTF8.GetBytes(str));
        }

        /// <summary>
        /// The number of bytes writeUTF2 writes for str.
        /// </summary>
        public static int writeUTFCnt(string str)
        {
            int length = Encoding.UTF8.GetByteCount(str ?? "");
            return length >= 0xFFFF ? 6 + length : 2 + length;
        }

        public void writeUTF2(string str)
        {
            writeUTFBytes(Encoding.UTF8.GetBytes(str ?? ""));
        }

        private void writeUTFBytes(byte[] bytes)
        {
            if (bytes.Length >= 0xFFFF)
            {
                writeShort(0xFFFF);
                writeInt(bytes.Length);
            }
            else
            {
                writeShort(bytes.Length);
            }
            write(bytes, 0, bytes.Length);
        }

        public void writeString(string str)
        {
            if (str == null)
            {
                writeInt(-1);
                return;
            }
            writeInt(str.Length);
            byte[] b = new byte[str.Length * 2];
            for (int i = 0; i < str.Length; i++)
            {
                b[2 * i] = (byte)(str[i] >> 8);
                b[2 * i + 1] = (byte)str[i];
            }
            write(b, 0, b.Length);
        }

        /// <summary>
        /// The number of bytes written so far.
        /// </summary>
        public int size()
        {
            return written;
        }
    }
}
