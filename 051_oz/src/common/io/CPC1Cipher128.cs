using System;
using System.Text;

namespace common.io
{
    /// <summary>
    /// The PC1 stream cipher with a 128-bit key: each byte is XORed with a key-stream byte, and the
    /// plain byte is mixed back into the key, so a stream has to be decoded from the same start
    /// (clear()) it was encoded from. The key is the first 16 bytes of the key text, zero-padded.
    /// </summary>
    internal class CPC1Cipher128
    {
        private readonly byte[] initialKey = new byte[16];
        private readonly byte[] cle = new byte[16];
        private readonly ushort[] x1a0 = new ushort[8];
        private ushort si;
        private ushort x1a2;
        private int i;
        private ushort inter;
        private ushort res;

        public CPC1Cipher128(byte[] key)
        {
            if (key != null)
            {
                Array.Copy(key, initialKey, Math.Min(key.Length, 16));
            }
            clear();
        }

        /// <summary>
        /// Puts the cipher back in its starting state.
        /// </summary>
        public void clear()
        {
            Array.Copy(initialKey, cle, 16);
            Array.Clear(x1a0, 0, 8);
            si = 0;
            x1a2 = 0;
            i = 0;
            inter = 0;
            res = 0;
        }

        private void code()
        {
            ushort dx = (ushort)(x1a2 + i);
            ushort ax = x1a0[i];
            ushort cx = 0x015a;
            ushort bx = 0x4e35;
            ushort tmp = ax;
            ax = si;
            si = tmp;
            tmp = ax;
            ax = dx;
            dx = tmp;
            if (ax != 0)
            {
                ax = (ushort)(ax * bx);
            }
            tmp = ax;
            ax = cx;
            cx = tmp;
            if (ax != 0)
            {
                ax = (ushort)(ax * si);
                cx = (ushort)(ax + cx);
            }
            tmp = ax;
            ax = si;
            si = tmp;
            ax = (ushort)(ax * bx);
            dx = (ushort)(cx + dx);
            ax = (ushort)(ax + 1);
            x1a2 = dx;
            x1a0[i] = ax;
            res = (ushort)(ax ^ dx);
            i++;
        }

        private void assemble()
        {
            x1a0[0] = (ushort)((cle[0] << 8) + cle[1]);
            code();
            inter = res;
            for (int k = 1; k < 8; k++)
            {
                x1a0[k] = (ushort)(x1a0[k - 1] ^ ((cle[2 * k] << 8) + cle[2 * k + 1]));
                code();
                inter = (ushort)(inter ^ res);
            }
            i = 0;
        }

        private byte keyByte()
        {
            assemble();
            return (byte)((inter >> 8) ^ (inter & 0xff));
        }

        private void mix(byte plain)
        {
            for (int k = 0; k < 16; k++)
            {
                cle[k] ^= plain;
            }
        }

        public byte encode(byte plain)
        {
            byte c = (byte)(plain ^ keyByte());
            mix(plain);
            return c;
        }

        public byte decode(byte coded)
        {
            byte plain = (byte)(coded ^ keyByte());
            mix(plain);
            return plain;
        }

        /// <summary>
        /// The bytes of a key or text: UTF-8, or the multibyte form of the engine.
        /// </summary>
        internal static byte[] getBytes(string s, bool bUTF8)
        {
            return bUTF8 ? Encoding.UTF8.GetBytes(s ?? "") : zyuZ.StringToMBString(s ?? "");
        }

        internal static string getString(byte[] b, bool bUTF8)
        {
            return bUTF8 ? Encoding.UTF8.GetString(b) : zyuZ.MBStringToString(b);
        }

        internal static string toHex(byte[] b)
        {
            StringBuilder sb = new StringBuilder(b.Length * 2);
            foreach (byte x in b)
            {
                sb.Append(x.ToString("X2"));
            }
            return sb.ToString();
        }

        internal static byte[] fromHex(string s)
        {
            if (s == null || s.Length % 2 != 0)
            {
                throw new CJIOException("Invalid hex string: " + s);
            }
            byte[] b = new byte[s.Length / 2];
            for (int k = 0; k < b.Length; k++)
            {
                b[k] = Convert.ToByte(s.Substring(2 * k, 2), 16);
            }
            return b;
        }
    }
}
