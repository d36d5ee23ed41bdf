/*
 * Writes values with CJDataOutputStream into a ByteArrayOutputStream and reads them back with a
 * CJDataInputStream built over the captured bytes. The same test class also checks byte order,
 * null strings, a UTF text longer than 65535 bytes and a read past the end. The blocked gzip tests
 * compress patterned data with BlockedGzipOf and decompress it through ReadAll. One run reads from
 * a plain stream and the other from one that hands out at most three bytes per read.
 */
extern alias OzEngine;

using OzEngine::common.io;
using OzEngine::java.io;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// The engine's data streams: what CJDataOutputStream writes, CJDataInputStream reads back in
    /// the same order, numbers in Java's big-endian order and strings in their three forms.
    /// </summary>
    public class CJDataStreamTests
    {
        /// <summary>
        /// Copies the bytes written so far, so the reader sees only what was written before this
        /// call; call it after the last write.
        /// </summary>
        private static CJDataInputStream ReaderOf(ByteArrayOutputStream bytes)
        {
            return new CJDataInputStream(bytes.toByteArray());
        }

        [Fact]
        public void ValuesAndStringsComeBackInTheOrderWritten()
        {
            var bytes = new ByteArrayOutputStream();
            var os = new CJDataOutputStream(bytes);
            // Each value has its own width, and the reads below must follow the same sequence of
            // types to land on the right bytes.
            os.writeInt(-20140527);
            os.writeLong(1234567890123L);
            os.writeShort(-2);
            os.writeBoolean(true);
            os.writeByte(0xFE);
            os.writeDouble(-0.125);
            os.writeFloat(3.5f);
            // The three string forms each pair with their own read method; the Korean text checks
            // that non-ASCII characters survive.
            os.writeString("보고서 report");
            os.writeUTF("양식");
            os.writeUTF2("name");

            var ins = ReaderOf(bytes);
            Assert.Equal(-20140527, ins.readInt());
            Assert.Equal(1234567890123L, ins.readLong());
            Assert.Equal(-2, ins.readShort());
            Assert.True(ins.readBoolean());
            Assert.Equal(0xFE, ins.readByte());
            Assert.Equal(-0.125, ins.readDouble());
            Assert.Equal(3.5f, ins.readFloat());
            Assert.Equal("보고서 report", ins.readString());
            Assert.Equal("양식", ins.readUTF());
            Assert.Equal("name", ins.readUTF2());
            // Zero left over proves the reads consumed exactly the bytes written, with nothing
            // extra at the end.
            Assert.Equal(0, ins.available());
        }

        [Fact]
        public void NumbersAreWrittenHighByteFirst()
        {
            var bytes = new ByteArrayOutputStream();
            new CJDataOutputStream(bytes).writeInt(0x01020304);

            // 0x01020304 comes out as 1, 2, 3, 4: the highest byte first.
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, bytes.toByteArray());
        }

        [Fact]
        public void ANullStringComesBackNullAndAnEmptyUtf2ForNull()
        {
            var bytes = new ByteArrayOutputStream();
            var os = new CJDataOutputStream(bytes);
            os.writeString(null);
            os.writeUTF2(null);

            var ins = ReaderOf(bytes);
            Assert.Null(ins.readString());
            // The two forms differ on null: writeString gives null back, while writeUTF2 gives an
            // empty string.
            Assert.Equal("", ins.readUTF2());
        }

        [Fact]
        public void AUtfTextOf65535BytesOrMoreKeepsItsLength()
        {
            // 70000 is past 65535, the largest length an unsigned 16-bit count holds, so the
            // length must survive beyond that size.
            string text = new string('x', 70000);
            var bytes = new ByteArrayOutputStream();
            new CJDataOutputStream(bytes).writeUTF(text);

            Assert.Equal(text, ReaderOf(bytes).readUTF());
        }

        [Fact]
        public void ReadingPastTheEndThrows()
        {
            // Two bytes where readInt needs four.
            var ins = new CJDataInputStream(new byte[] { 0, 0 });

            Assert.Throws<CJIOException>(() => ins.readInt());
        }

        // What the blocked gzip stream writes: blocks of 4096 bytes, each compressed and led by its
        // length, with the rest in a last, shorter block.
        private static byte[] BlockedGzipOf(byte[] data)
        {
            var bytes = new ByteArrayOutputStream();
            var os = new GZIPBlockedOutputStream(bytes, false);
            // Using both the array overload and the single-byte overload means both write paths
            // feed the same blocks; close comes before the bytes are taken so the last, shorter
            // block is included.
            os.write(data, 0, data.Length - 1);
            os.write(data[data.Length - 1]);
            os.close();
            return bytes.toByteArray();
        }

        private static byte[] ReadAll(InputStream ins)
        {
            var all = new ByteArrayOutputStream();
            byte[] buf = new byte[1000];
            int n;
            // Reads until read returns zero or less; the 1000-byte buffer is smaller than a
            // 4096-byte block, so each block takes several calls.
            while ((n = ins.read(buf, 0, buf.Length)) > 0)
            {
                all.write(buf, 0, n);
            }
            return all.toByteArray();
        }

        private static byte[] Data(int length)
        {
            var data = new byte[length];
            for (int i = 0; i < length; i++)
            {
                // Values wrap modulo 256 and the i / 251 term shifts the pattern. For example, i =
                // 40 gives 280, stored as 24, and i = 251 gives 1758, stored as 222.
                data[i] = (byte)(i * 7 + i / 251);
            }
            return data;
        }

        /// <summary>
        /// Hands out at most three bytes a read, as a network stream may.
        /// </summary>
        private class ThreeBytesAtATime : ByteArrayInputStream
        {
            public ThreeBytesAtATime(byte[] buf) : base(buf)
            {
            }

            public override int read(byte[] b, int off, int len)
            {
                // Caps every request at three bytes, whatever length the caller asks for.
                return base.read(b, off, System.Math.Min(len, 3));
            }
        }

        [Fact]
        public void BlockedGzipDataOverSeveralBlocksComesBackAsWritten()
        {
            // 10001 bytes make two full 4096-byte blocks and a last block of 1809.
            byte[] data = Data(10001);

            var ins = new GZIPBlockedInputStream(new ByteArrayInputStream(BlockedGzipOf(data)));

            Assert.Equal(data, ReadAll(ins));
        }

        [Fact]
        public void BlockedGzipDataComesBackWholeThroughShortReads()
        {
            byte[] data = Data(10001);

            // The decoder must gather each block's length and compressed bytes across many
            // three-byte reads and still return the data whole.
            var ins = new GZIPBlockedInputStream(new ThreeBytesAtATime(BlockedGzipOf(data)));

            Assert.Equal(data, ReadAll(ins));
        }
    }
}
