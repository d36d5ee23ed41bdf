/*
 * Buffers written bytes in memory and, once whole blocks of m_dwBlockSize bytes (4096 by default)
 * have built up, GZip-compresses each block on its own and writes it to the wrapped stream behind
 * a 4-byte compressed length. Every write overload appends to the buffer and then calls
 * CheckBlock, which emits the whole blocks and keeps only the leftover bytes. close compresses
 * that leftover as a final, shorter block and then closes the wrapped stream.
 */
using System;
using oz.viewer;
using common.io.Zip;
using java.io;
using oz.viewer.util;
using oz.viewer.error;

namespace common.io
{
    internal class GZIPBlockedOutputStream : FilterOutputStream
    {
        private int m_dwBlockSize;
        private ByteArrayStream m_file = new ByteArrayStream();

        /// <summary>
        /// Uses a block size of 4096 bytes.
        /// </summary>
        public GZIPBlockedOutputStream(OutputStream _out, bool _isShouldDelete)
            : this(_out, _isShouldDelete, 4096)
        {
        }

        public GZIPBlockedOutputStream(OutputStream _out, bool _isShouldDelete, int dwBlockSize)
            : base(_out)
        {
            this.m_dwBlockSize = dwBlockSize;
        }

        #region OutputStream その他

        public override void write(int b)
        {
            m_file.writeBytes(new byte[] { (byte)b }, 0, 1);
            CheckBlock();
        }

        public override void write(byte[] b)
        {
            // The -1, -1 pair marks "whole array", so a caller passing those values to the
            // three-argument write also writes the entire array.
            write(b, -1, -1);
        }

        public override void write(byte[] b, int off, int len)
        {
            if (off == -1 && len == -1)
            {
                m_file.writeBytes(b);
                CheckBlock();
                return;
            }

            m_file.writeBytes(b, off, len);
            CheckBlock();
        }

        public override void close()
        {
            // Whole blocks go out first and the leftover is compressed last: for example 10000
            // buffered bytes with 4096-byte blocks emit two blocks, then the remaining 1808 bytes
            // as a third.
            int lastprocesslength = CheckBlock();
            if (lastprocesslength > 0)
            {
                m_file.position(0);
                byte[] c = GZip.compress(m_file.XW6bq(), 0, m_file.size());
                WriteToOutput(c);
            }

            // The wrapped stream is closed only when one exists.
            if (_out != null)
            {
                _out.close();
            }
        }

        public byte[] toByteArray()
        {
            return null;
        }

        #endregion

        #region 基本的な処理

        protected int CheckBlock()
        {
            // cnt is the number of whole blocks; for example 9000 with 4096-byte blocks gives 2.
            int cnt = m_file.X46bq() / m_dwBlockSize;
            int ptr = 0;
            // One scratch array is reused for every block, and each block is compressed and
            // written before the next copy overwrites it.
            byte[] copy = new byte[m_dwBlockSize];
            if (cnt > 0)
            {
                byte[] buffer = m_file.XW6bq();

                while (cnt-- != 0)
                {
                    //(1) mem→copyにコピー、持っているバッファに対して
                    Array.Copy(buffer, ptr, copy, 0, m_dwBlockSize);

                    //(2) compressの関数を呼ぶ
                    //(3) compress前は、参照でなくなると次のcompress前のデータで上書きされる。
                    WriteToOutput(GZip.compress(copy));

                    //(4) メモリが全体的に上に上がっていく。
                    ptr += m_dwBlockSize;
                }

                // After the loop the bytes past the last whole block (9000 - 8192 = 808 in the
                // example) move into a fresh buffer, so the buffer never holds a whole block
                // between writes.
                int len = m_file.X46bq() - ptr;
                m_file = new ByteArrayStream();
                if (len > 0)
                {
                    m_file.writeBytes(buffer, ptr, len);
                }

                return len;
            }

            // With less than one block buffered nothing is written and the buffered count is
            // returned.
            return m_file.X46bq();
        }

        /// <summary>
        /// Each block is written as a 4-byte length from JavaStringMethods.putInt, then the compressed data. A
        /// reader needs that length to find where the block ends. With no output, nothing is
        /// written and 0 is returned.
        /// </summary>
        protected int WriteToOutput(byte[] compressed)
        {
            if (compressed == null)
            {
                throw new Exception("Null pointer Exception. gzip is null pointer..");
            }

            // Without a wrapped stream the compressed block is dropped and 0 is returned.
            if (_out == null)
            {
                return 0;
            }

            byte[] bb = new byte[4];
            JavaStringMethods.putInt(bb, 0, compressed.Length);
            this._out.write(bb, 0, bb.Length);
            _out.write(compressed, 0, compressed.Length);
            return compressed.Length;
        }

        /// <summary>
        /// Returns null for a null buffer or a length of 0 or less; otherwise nLength only gates
        /// the call and the whole of pBuffer is compressed.
        /// </summary>
        protected byte[] Compress(byte[] pBuffer, int nLength)
        {
            if (pBuffer == null || nLength <= 0)
            {
                return null;
            }

            return GZip.compress(pBuffer);
        }

        #endregion
    }
}
