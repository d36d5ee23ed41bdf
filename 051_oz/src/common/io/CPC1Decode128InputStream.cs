using System;
using java.io;

namespace common.io
{
    /// <summary>
    /// Decodes what CPC1Encode128OutputStream wrote under the same password, as it is read. clear()
    /// starts the cipher again from the password. The static Decrypt methods undo Encrypt.
    /// </summary>
    internal class CPC1Decode128InputStream : FilterInputStream
    {
        private readonly CPC1Cipher128 cipher;

        public CPC1Decode128InputStream(string password, InputStream @in) : base(@in)
        {
            cipher = new CPC1Cipher128(CPC1Cipher128.getBytes(password, false));
        }

        public void clear()
        {
            cipher.clear();
        }

        public override int read()
        {
            int c = _in.read();
            return c < 0 ? c : cipher.decode((byte)c);
        }

        public override int read(byte[] b, int off, int len)
        {
            int n = _in.read(b, off, len);
            for (int k = 0; k < n; k++)
            {
                b[off + k] = cipher.decode(b[off + k]);
            }
            return n;
        }

        public override bool markSupported()
        {
            return false;
        }

        public static string Decrypt(string key, string text)
        {
            return Decrypt(key, text, false);
        }

        /// <summary>
        /// Decodes the hexadecimal text that Encrypt gave for the same key and bUTF8.
        /// </summary>
        public static string Decrypt(string key, string text, bool bUTF8)
        {
            byte[] b = CPC1Cipher128.fromHex(text);
            CPC1Cipher128 c = new CPC1Cipher128(CPC1Cipher128.getBytes(key, bUTF8));
            for (int k = 0; k < b.Length; k++)
            {
                b[k] = c.decode(b[k]);
            }
            return CPC1Cipher128.getString(b, bUTF8);
        }

        /// <summary>
        /// Decodes len bytes of data from off under key (UTF-8 with bUTF8Key, else multibyte) and
        /// gives the plain bytes in a new array; unless bCopy, they also replace the coded bytes in
        /// data.
        /// </summary>
        public static byte[] Decrypt(bool bUTF8Key, string key, bool bCopy, byte[] data, int off, int len)
        {
            CPC1Cipher128 c = new CPC1Cipher128(CPC1Cipher128.getBytes(key, bUTF8Key));
            byte[] plain = new byte[len];
            for (int k = 0; k < len; k++)
            {
                plain[k] = c.decode(data[off + k]);
            }
            if (!bCopy)
            {
                Array.Copy(plain, 0, data, off, len);
            }
            return plain;
        }
    }
}
