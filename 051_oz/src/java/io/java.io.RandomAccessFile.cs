/*
 * Gives a file a stream-style reader and writer built on a FileStream. All reads go through read()
 * and read(byte[],int,int), which first return a single pushed-back byte if one is pending. The
 * multi-byte readers build big-endian values from successive read() calls, and the LE variants
 * build little-endian ones. Seek, Length and FilePointer shift every position by StartOffset, so
 * the file can be treated as starting at that byte, and they reopen a closed stream read-only from
 * the stored name. Writes go straight to the stream at its current position, in big-endian order,
 * with no pushback or reopen handling.
 */
namespace java.io
{

    internal class RandomAccessFile:DataInput, DataOutput
    {
        /// <summary>
        /// Underlying stream; it is null after close() until insureOpen or reOpen opens it again
        /// from filename.
        /// </summary>
        internal System.IO.FileStream rf;

        /// <summary>
        /// Path the stream was opened with; reOpen uses it to reopen the file read-only.
        /// </summary>
        internal System.String filename;

        internal byte back;

        /// <summary>
        /// While this is true, the next read returns back instead of reading the stream.
        /// </summary>
        internal bool isBack = false;

        /// <summary>
        /// Byte offset added to every seek and subtracted from Length and FilePointer, so logical
        /// position 0 is file byte startOffset.
        /// </summary>
        private int startOffset;
        
        public RandomAccessFile(System.String file, System.String fileMode)
        {
            try
            {
                // A mode starting with "rw" uses FileMode.Create, which creates the file or
                // truncates an existing one, with read-write access. Any other mode opens an
                // existing file read-only. FileShare.ReadWrite lets other handles open the same
                // file meanwhile.
                rf = new System.IO.FileStream(file, fileMode.IndexOf("rw") == 0?System.IO.FileMode.Create:System.IO.FileMode.Open, fileMode.IndexOf("rw") == 0?System.IO.FileAccess.ReadWrite:System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
                filename = file;
            }
            catch (System.IO.IOException e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only one byte can be held, so a second PushBack before a read replaces the first. The
        /// stream position is not moved back, which is why FilePointer subtracts one while isBack
        /// is set.
        /// </summary>
        public void  PushBack(byte b)
        {
            back = b;
            isBack = true;
        }

        public int read()
        {
            if (isBack)
            {
                isBack = false;
                // The value is masked to 0..255 so a pushed-back byte is never taken for the -1
                // end-of-file value.
                return back & 0xFF;
            }
            // Returns -1 at end of file, as FileStream.ReadByte does.
            return rf.ReadByte();
        }

        public int read(byte[] b, int off, int len)
        {
            if (len == 0)
                return 0;
            int ret = 0;
            // The pending byte fills b[off] first and the rest comes from the stream. With len 4
            // and a byte pending, one byte comes from back, up to three come from the file, and
            // the count returned includes the pushed-back byte.
            if (isBack)
            {
                isBack = false;
                if (len == 1)
                {
                    b[off] = back;
                    return 1;
                }
                ret = 1;
                b[off++] = back;
                len--;
            }
            // At end of file Read returns 0, so a call that used the pushback byte still reports
            // 1.
            return (rf.Read(b, off, len) + ret);
        }

        public int read(byte[] b)
        {
            return read(b, 0, b.Length);
        }

        public void readFully(byte[] b)
        {
            readFully(b, 0, b.Length);
        }
        
        /// <summary>
        /// Loops because FileStream.Read may return fewer bytes than asked for. A read of 0 before
        /// len bytes are gathered means end of file and throws EndOfStreamException.
        /// </summary>
        public void readFully(byte[] b, int off, int len)
        {
            if (len == 0)
                return ;
            int sumLen = 0;
            int curLen;
            do 
            {
                curLen = read(b, off + sumLen, len - sumLen);
                if (curLen <= 0)
                    throw new System.IO.EndOfStreamException();
                sumLen += curLen;
            }
            while (sumLen < len);
        }

        public long skip(long n)
        {
            // The count is narrowed to int before skipping.
            return skipBytes((int) n);
        }

        public int skipBytes(int n)
        {
            if (n <= 0)
                return 0;
            int ret = 0;
            if (isBack)
            {
                isBack = false;
                if (n == 1)
                    return 1;
                n--;
                ret = 1;
            }

            // Skipping never passes the end: with FilePointer 90, Length 100 and n 20, newpos is
            // clamped to 100 and 10 is returned. A pending pushback byte counts as one skipped
            // byte, and it is cleared before FilePointer is read, so pos is not reduced for it.
            int pos = FilePointer;
            int len = Length;
            int newpos = pos + n;
            if (newpos > len)
                newpos = len;
            seek(newpos);
            
            /* return the actual number of bytes skipped */
            return newpos - pos + ret;
        }
        
        /// <summary>
        /// If the stream is still open it is only rewound. Either way seek(0) drops any pushback
        /// byte and puts the stream at StartOffset.
        /// </summary>
        public void reOpen()
        {
            if (filename != null && rf == null)
              rf = new System.IO.FileStream(filename, System.IO.FileMode.Open,System.IO.FileAccess.Read,System.IO.FileShare.Read);
  
            seek(0);
        }

        /// <summary>
        /// Length, seek and FilePointer call this, so a closed file reopens on demand. The read and
        /// write methods use rf directly.
        /// </summary>
        protected void insureOpen()
        {
            if (filename != null && rf == null)
                reOpen();
        }

        public bool isOpen()
        {
            // A file with no stored name counts as open.
            return filename == null || rf != null;
        }
        
        public void close()
        {
            // The pushback byte is dropped and the stream released. filename is kept, so a later
            // positioning call reopens the file.
            isBack = false;
            if (rf != null)
            {
                rf.Close();
                rf = null;
            }
        }

        public int Length
        {
            get
            {
                insureOpen();
                // This is the logical length: with a 1000-byte file and StartOffset 200, Length is
                // 800.
                return (int) rf.Length - startOffset;
            }
        }

        public void seek(int pos)
        {
            // pos is logical, and the stream position becomes pos plus StartOffset. Seeking
            // discards any pushback byte.
            pos += startOffset;
            isBack = false;
            insureOpen();
            rf.Position = pos;
        }

        public void seek(long pos)
        {
            seek((int) pos);
        }
        
        public int FilePointer
        {
            get
            {
                insureOpen();
                // The pushed-back byte was already read from the stream, so while it is pending
                // the logical pointer is one less than the stream position.
                int back = isBack?1:0;
                return ((int) rf.Position - back - startOffset);
            }
        }

        public bool readBoolean()
        {
            int ch = read();
            if (ch < 0)
                throw new System.IO.EndOfStreamException();
            return (ch == 0)?false:true;
        }

        public byte readByte()
        {
            int ch = read();
            if (ch < 0)
                throw new System.IO.EndOfStreamException();
            return (byte) (ch);
        }

        public int readUnsignedByte()
        {
            int ch = read();
            if (ch < 0)
                throw new System.IO.EndOfStreamException();
            return ch;
        }

        public short readShort()
        {
            int ch1 = read();
            int ch2 = read();
            // The OR of the values is negative only when at least one read returned -1, so one
            // test covers every byte.
            if ((ch1 | ch2) < 0)
                throw new System.IO.EndOfStreamException();
            // High byte first: bytes 0x12 0x34 give 0x1234. The cast to short makes 0xFF 0xFE read
            // as -2.
            return (short) ((ch1 << 8) + (ch2));
        }

        public short readShortLE()
        {
            int ch1 = read();
            int ch2 = read();
            if ((ch1 | ch2) < 0)
                throw new System.IO.EndOfStreamException();
            // Low byte first: bytes 0x34 0x12 give 0x1234.
            return (short) ((ch2 << 8) + (ch1));
        }
        
        public int readUnsignedShort()
        {
            int ch1 = read();
            int ch2 = read();
            if ((ch1 | ch2) < 0)
                throw new System.IO.EndOfStreamException();
            return (ch1 << 8) + (ch2);
        }
        
        public int readUnsignedShortLE()
        {
            int ch1 = read();
            int ch2 = read();
            if ((ch1 | ch2) < 0)
                throw new System.IO.EndOfStreamException();
            return (ch2 << 8) + (ch1);
        }
        
        public char readChar()
        {
            int ch1 = read();
            int ch2 = read();
            if ((ch1 | ch2) < 0)
                throw new System.IO.EndOfStreamException();
            return (char) ((ch1 << 8) + (ch2));
        }

        public char readCharLE()
        {
            int ch1 = read();
            int ch2 = read();
            if ((ch1 | ch2) < 0)
                throw new System.IO.EndOfStreamException();
            return (char) ((ch2 << 8) + (ch1));
        }
        
        public int readInt()
        {
            int ch1 = read();
            int ch2 = read();
            int ch3 = read();
            int ch4 = read();
            if ((ch1 | ch2 | ch3 | ch4) < 0)
                throw new System.IO.EndOfStreamException();
            // Bytes 0x00 0x00 0x01 0x02 give 258. A first byte of 0x80 or more gives a negative
            // int.
            return ((ch1 << 24) + (ch2 << 16) + (ch3 << 8) + (ch4));
        }
        
        public int readIntLE()
        {
            int ch1 = read();
            int ch2 = read();
            int ch3 = read();
            int ch4 = read();
            if ((ch1 | ch2 | ch3 | ch4) < 0)
                throw new System.IO.EndOfStreamException();
            return ((ch4 << 24) + (ch3 << 16) + (ch2 << 8) + (ch1));
        }

        public long readUnsignedInt()
        {
            // The bytes are held in longs so a first byte of 0x80 or more stays positive: 0xFF
            // 0xFF 0xFF 0xFF gives 4294967295.
            long ch1 = read();
            long ch2 = read();
            long ch3 = read();
            long ch4 = read();
            if ((ch1 | ch2 | ch3 | ch4) < 0)
                throw new System.IO.EndOfStreamException();
            return ((ch1 << 24) + (ch2 << 16) + (ch3 << 8) + (ch4));
        }

        public long readUnsignedIntLE()
        {
            long ch1 = read();
            long ch2 = read();
            long ch3 = read();
            long ch4 = read();
            if ((ch1 | ch2 | ch3 | ch4) < 0)
                throw new System.IO.EndOfStreamException();
            return ((ch4 << 24) + (ch3 << 16) + (ch2 << 8) + (ch1));
        }

        public long readLong()
        {
            // C# evaluates operands left to right, so the first int read becomes the high half.
            // The low half is masked so its sign bit does not spill into the upper word.
            return (((long) readInt()) << 32) + ((long) readInt() & 0xFFFFFFFFL);
        }

        public long readLongLE()
        {
            int i1 = readIntLE();
            int i2 = readIntLE();
            // Little-endian: the first int read becomes the low half.
            return (((long) i2) << 32) + ((long) i1 & 0xFFFFFFFFL);
        }

        public float readFloat()
        {
            // GetBytes and ToSingle use the same platform byte order, so this only reinterprets
            // the int's bits as an IEEE float.
            return System.BitConverter.ToSingle(System.BitConverter.GetBytes(readInt()), 0);
        }

        public float readFloatLE()
        {
            return System.BitConverter.ToSingle(System.BitConverter.GetBytes(readIntLE()), 0);
        }

        public double readDouble()
        {
            return System.BitConverter.Int64BitsToDouble(readLong());
        }

        public double readDoubleLE()
        {
            return System.BitConverter.Int64BitsToDouble(readLongLE());
        }

        /// <summary>
        /// Each byte becomes one char, so bytes above 0x7F map to U+0080..U+00FF and are not
        /// decoded as UTF-8. A line ends at \n, \r, \r\n or end of file.
        /// </summary>
        public System.String readLine()
        {
            System.Text.StringBuilder input = new System.Text.StringBuilder();
            int c = - 1;
            bool eol = false;

            while (!eol)
            {
                switch (c = read())
                {
                    case - 1:
                    case '\n':
                        eol = true;
                        break;
                    case '\r':
                        eol = true;
                        long cur = FilePointer;
                        // For a lone \r, the next byte is read to check for \n. If it is something
                        // else, the position is set back so that byte starts the next line.
                        if ((read()) != '\n')
                        {
                            seek(cur);
                        }
                        break;
                    default:
                        input.Append((char) c);
                        break;
                }
            }

            // Returns null only when end of file comes before any byte. An empty line with more
            // data after it returns an empty string.
            if ((c == - 1) && (input.Length == 0))
            {
                return null; 
            }
            return input.ToString();
        }

        public System.String readUTF()
        {
            // The length prefix is a 16-bit big-endian count, or the marker 65535 followed by a
            // 32-bit count, as writeUTF writes it.
            int utflen = readUnsignedShort();
            if (utflen == 65535)
                utflen = readInt();
            System.Text.StringBuilder str = new System.Text.StringBuilder(256);
            byte[] bytearr = null;
            bytearr = new byte[utflen];
            int c, char2, char3, char4;
            int count = 0;
            
            // The whole encoded block is read up front, and a file that ends early throws
            // EndOfStreamException.
            readFully(bytearr, 0, utflen);

            while (count < utflen)
            {
                c = (int) bytearr[count] & 0xff;
                // The top four bits of the lead byte choose how many bytes the sequence has.
                switch (c >> 4)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        /* 0xxxxxxx*/
                        count++;
                        str.Append((char) c);
                        break;
                    
                    case 12: 
                    case 13: 
                        /* 110x xxxx   10xx xxxx*/
                        count += 2;
                        // A sequence that runs past utflen throws FormatException.
                        if (count > utflen)
                            throw new System.FormatException();
                        char2 = (int) bytearr[count - 1];
                        // Continuation bytes must have the form 10xxxxxx.
                        if ((char2 & 0xC0) != 0x80)
                            throw new System.FormatException();
                        str.Append((char) (((c & 0x1F) << 6) | (char2 & 0x3F)));
                        break;
                    
                    case 14: 
                        /* 1110 xxxx  10xx xxxx  10xx xxxx */
                        count += 3;
                        if (count > utflen)
                            throw new System.FormatException();
                        char2 = (int) bytearr[count - 2];
                        char3 = (int) bytearr[count - 1];
                        if (((char2 & 0xC0) != 0x80) || ((char3 & 0xC0) != 0x80))
                            throw new System.FormatException();
                        str.Append((char) (((c & 0x0F) << 12) | ((char2 & 0x3F) << 6) | ((char3 & 0x3F) << 0)));
                        break;

                    case 15:
                        /* 1111 0xxx 10xx xxxx 10xx xxxx 10xx xxxx */
                        count += 4;
                        if (count > utflen) throw new System.FormatException();
                        char2 = (int) bytearr[count - 3];
                        char3 = (int) bytearr[count - 2];
                        char4 = (int) bytearr[count - 1];
                        if (((char2 & 0xC0) != 0x80) || ((char3 & 0xC0) != 0x80) || ((char4 & 0xC0) != 0x80))
                            throw new System.FormatException();

                        int value = ((0x07 & c) << 18) | ((0x3F & char2) << 12) | ((0x3F & char3) << 6) | (0x3F & char4);
                        // Code points above U+FFFF become a surrogate pair. For U+1F600, value
                        // minus 0x10000 is 0xF600, so the high unit is 0xD800+0x3D = 0xD83D and
                        // the low unit is 0xDC00+0x200 = 0xDE00.
                        str.Append((char)(((value - 0x00010000) / 0x400) + 0xD800));
                        str.Append((char)(((value - 0x00010000) % 0x400) + 0xDC00));
                        break;

                    default:
                        /* 10xx xxxx, 1111 xxxx */
                        throw new System.FormatException();
                }
            }
            // The number of chars produced may be less than utflen
            return str.ToString();
        }

        /// <summary>
        /// Set this before seeking. Length, seek and FilePointer use it; length() does not.
        /// </summary>
        public int StartOffset
        {
            get
            {
                return startOffset;
            }

            set
            {
                startOffset = value;
            }
        }

        public long length()
        {
            // Raw stream length, without StartOffset and without reopening a closed stream.
            return rf.Length;
        }

        public void setLength(long length)
        {
            rf.SetLength(length);
        }

        public void sync()
        {
            rf.Flush();
        }

        public RandomAccessFile getFD()
        {
            // Returns this object itself as the descriptor.
            return this;
        }

        public void write(byte[] bytes)
        {
            write(bytes, 0, bytes.Length);
        }

        public void write(byte[] bytes, int offset, int length)
        {
            rf.Write(bytes, offset, length);
        }

        public void writeByte(byte b)
        {
            rf.WriteByte(b);
        }

        public void  writeBytes(ByteBuffer buffer, int start, int length)
        {
            writeBytes(buffer.getBytes(), start, length);
        }

        public void  writeBytes(byte[] buffer, int start, int length)
        {
            rf.Write(buffer, start, length);
        }

        public void  writeBytes(ByteBuffer buffer, int length)
        {
            writeBytes(buffer.getBytes(), 0, length);
        }

        /// <summary>
        /// Writes v as four big-endian bytes, not as one byte; writeByte(int) writes a single byte.
        /// </summary>
        public void write(int v)
        {
            rf.WriteByte((byte) ((v >> 24) & 0xFF));
            rf.WriteByte((byte) ((v >> 16) & 0xFF));
            rf.WriteByte((byte) ((v >> 8) & 0xFF));
            rf.WriteByte((byte) ((v >> 0) & 0xFF));
        }

        public void writeBoolean(bool v)
        {
            rf.WriteByte((byte) (v?1:0));
        }

        public void writeByte(int v)
        {
            rf.WriteByte((byte) v);
        }

        public void writeShort(int v)
        {
            // Writes two big-endian bytes.
            rf.WriteByte((byte) ((v >> 8) & 0xFF));
            rf.WriteByte((byte) ((v >> 0) & 0xFF));
        }

        public void writeChar(int v)
        {
            rf.WriteByte((byte) ((v >> 8) & 0xFF));
            rf.WriteByte((byte) ((v >> 0) & 0xFF));
        }

        public void writeInt(int v)
        {
            // Big-endian, matching readInt.
            write(v);
        }

        public void writeLong(long v)
        {
            write((int) (v >> 32));
            write((int) v);
        }

        public void  writeFloat(float v)
        {
            writeInt(System.BitConverter.ToInt32(System.BitConverter.GetBytes(v), 0));
        }

        public void  writeDouble(double v)
        {
            writeLong(System.BitConverter.DoubleToInt64Bits(v));
        }

        public void  writeBytes(System.String s)
        {
            // Keeps only the low 8 bits of each char: U+00E9 becomes 0xE9, and a char above U+00FF
            // loses its high byte.
            char[] cs = s.ToCharArray();
            int count = cs.Length;
            for (int i = 0; i < count; i++)
            {
                var c = cs[i];
                rf.WriteByte((byte) c);
            }
        }

        public void writeChars(System.String s)
        {
            // Writes two big-endian bytes per UTF-16 unit, which readChar reads back.
            char[] carr = s.ToCharArray();
            int len = carr.Length;
            for (int i = 0; i < len; i++)
            {
                char v = carr[i];
                rf.WriteByte((byte) ((v >> 8) & 0xFF));
                rf.WriteByte((byte) ((v >> 0) & 0xFF));
            }
        }
        
        /// <summary>
        /// The length prefix goes through writeShort and writeInt, both big-endian, as readUTF
        /// reads it.
        /// </summary>
        public void writeUTF(System.String str)
        {
            byte[] utfBytes = System.Text.Encoding.UTF8.GetBytes(str);
            // The bytes come from Encoding.UTF8. A length of 65535 or more uses the marker plus a
            // 32-bit length, so a 70000-byte string is prefixed FF FF 00 01 11 70.
            if (utfBytes.Length >= 65535)
            {
                writeShort(65535);
                writeInt(utfBytes.Length);
            }
            else
            {
                writeShort(utfBytes.Length);
            }
            rf.Write(utfBytes, 0, utfBytes.Length);
        }

        internal void WriteUShort(ushort value)
        {
            // Byte order follows BitConverter, which is the platform order, not the big-endian
            // order of writeShort.
            write(System.BitConverter.GetBytes(value));
        }
    }
}
