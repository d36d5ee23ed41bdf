using System;
using System.Security.Cryptography;
using java.io;

namespace common.io
{
    /// <summary>
    /// Encodes what is written to it with the 128-bit PC1 cipher under a password and passes it on;
    /// CPC1Decode128InputStream reads it back. clear() starts the cipher again from the password.
    /// The static Encrypt methods give the coded text as hexadecimal digits.
    /// </summary>
    internal class CPC1Encode128OutputStream : FilterOutputStream
    {
        private readonly CPC1Cipher128 cipher;

        public CPC1Encode128OutputStream(string password, OutputStream @out) : base(@out)
        {
            cipher = new CPC1Cipher128(CPC1Cipher128.getBytes(password, false));
        }

        public void clear()
        {
            cipher.clear();
        }

        public override void write(int b)
        {
            _out.write(cipher.encode((byte)b));
        }

        public override void write(byte[] b)
        {
            write(b, 0, b.Length);
        }

        public override void write(byte[] b, int off, int len)
        {
            byte[] coded = new byte[len];
            for (int k = 0; k < len; k++)
            {
                coded[k] = cipher.encode(b[off + k]);
            }
            _out.write(coded, 0, len);
        }

        /// <summary>
        /// Codes the bytes of text (in the engine's multibyte form) under key.
        /// </summary>
        public static string Encrypt(string key, string text)
        {
            return Encrypt(key, text, false);
        }

        public static string Encrypt_UTF8(string key, string text)
        {
            return Encrypt(key, text, true);
        }

        /// <summary>
        /// Codes text under key; bUTF8 takes key and text as UTF-8 rather than multibyte.
        /// </summary>
        public static string Encrypt(string key, string text, bool bUTF8)
        {
            CPC1Cipher128 c = new CPC1Cipher128(CPC1Cipher128.getBytes(key, bUTF8));
            byte[] b = CPC1Cipher128.getBytes(text, bUTF8);
            for (int k = 0; k < b.Length; k++)
            {
                b[k] = c.encode(b[k]);
            }
            return CPC1Cipher128.toHex(b);
        }

        /// <summary>
        /// A new random key of 16 letters and digits.
        /// </summary>
        public static string GenRandom128Key()
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            byte[] r = new byte[16];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(r);
            }
            char[] key = new char[16];
            for (int k = 0; k < 16; k++)
            {
                key[k] = chars[r[k] % chars.Length];
            }
            return new string(key);
        }
    }
}
