/*
 * Encrypts strings, byte arrays and OZMemoryStream contents with an Rc4Cipher keyed per ID. Each
 * entry point returns its input unchanged when p_bEncoding is false or the input is empty.
 * Otherwise it builds a 10-byte block from five p_Key bytes and p_nID, hashes it with md5hash, and
 * keeps the first 10 hash bytes as the cipher key. The hex variants run through EncodeStream and
 * read the result back as hex text.
 */
global using PdfEncryptor = com.devexpress.OZScripts.common.codecs.PdfEncryptor;
using System;

using Math = System.Math;
using String = System.String;

namespace com.devexpress.OZScripts.common.codecs
{
	internal class PdfEncryptor
	{
		private const String HexDigits = "0123456789ABCDEF";

		public static byte[] EncodeStr(bool p_bEncoding, byte[] p_Key, int p_nID, String p_strSource)
		{
			byte[] _src = JavaStringMethods.getBytes(p_strSource);
			if (p_bEncoding == false || _src.Length == 0)
			{
				return _src;
			}

			// Key block layout: bytes 0 to 4 come from p_Key, p_nID is written from offset 5, then
			// bytes 8 and 9 are forced to zero.
			byte[] _newkey = new byte[10];
			JavaStringMethods.putBytes(_newkey, 0, p_Key, 5);
			JavaStringMethods.putInt(_newkey, 5, p_nID);
			_newkey[8] = 0;
			_newkey[9] = 0;

			byte[] _nk = _newkey;

			byte[] _len = new byte[10];
			// Only the first 10 bytes of the hash are copied, so the cipher key is 10 bytes long
			// whatever the hash size.
			JavaStringMethods.putBytes(_len, 0, md5hash(_nk), 10);
			byte[] key = _len;

			Rc4Cipher rc4 = new Rc4Cipher(key);

			rc4.encrypt(_src);
			return _src;
		}

		public static byte[] EncodeBytes(bool p_bEncoding, byte[] p_Key, int p_nID, byte[] p_strSource)
		{
			if (p_bEncoding == false || p_strSource.Length == 0)
			{
				return p_strSource;
			}

			// Works on a copy so the caller's array keeps its plain bytes after the in-place
			// encryption.
			byte[] _src = new byte[p_strSource.Length];
			System.Array.Copy(p_strSource, 0, _src, 0, p_strSource.Length);

			byte[] _newkey = new byte[10];
			JavaStringMethods.putBytes(_newkey, 0, p_Key, 5);
			JavaStringMethods.putInt(_newkey, 5, p_nID);
			_newkey[8] = 0;
			_newkey[9] = 0;

			byte[] _nk = _newkey;

			byte[] _len = new byte[10];
			JavaStringMethods.putBytes(_len, 0, md5hash(_nk), 10);
			byte[] key = _len;

			Rc4Cipher rc4 = new Rc4Cipher(key);

			rc4.encrypt(_src);
			return _src;
		}

		public static String EncodeHexBytes(bool p_bEncoding, byte[] p_Key, int p_nID, byte[] str)
		{
			if (str.Length == 0)
			{
				return "";
			}

			OZMemoryStream bos = new OZMemoryStream();
			bos.Write(str, 0, str.Length);
			bos.SetPosition(0);
			EncodeStream(p_bEncoding, p_Key, p_nID, bos);
			bos.SetPosition(0);
			return bos.ReadToHexString(bos.GetLength());
		}

		public static String EncodeHexStr(bool p_bEncoding, byte[] p_Key, int p_nID, String str)
		{
			if (zyuZ.IsEmpty(str))
			{
				return "";
			}
			byte[] sb = zyuZ.StringToWString(str, false);
			String hex = EncodeHexBytes(p_bEncoding, p_Key, p_nID, sb);
			if (zyuZ.isEmpty(hex))
			{
				return "";
			}
			// FEFF is the Unicode byte order mark in hex, placed ahead of the encoded wide-string
			// bytes.
			return "FEFF" + hex;
		}

		public static void EncodeStream(bool p_bEncoding, byte[] p_Key, int p_nID, OZMemoryStream stream)
		{
			if (p_bEncoding == false || stream.GetLength() == 0)
			{
				return;
			}

			byte[] _newkey = new byte[10];
			JavaStringMethods.putBytes(_newkey, 0, p_Key, 5);
			JavaStringMethods.putInt(_newkey, 5, p_nID);
			_newkey[8] = 0;
			_newkey[9] = 0;

			byte[] _nk = _newkey;

			byte[] _len = new byte[10];
			JavaStringMethods.putBytes(_len, 0, md5hash(_nk), 10);
			byte[] key = _len;

			Rc4Cipher rc4 = new Rc4Cipher(key);

			rc4.encrypt(stream.XWpbq());
		}

		public static String DigestToStr(byte[] digest)
		{
			String result = "";

			// Exactly 16 bytes become two hex digits each, high nibble first, so 0x3C gives "3C".
			// A shorter array throws IndexOutOfRangeException.
			for (int i = 0; i < 16; ++i)
			{
				result += JavaStringMethods.charAt(HexDigits, (digest[i] & 0xff) >> 4);
				result += JavaStringMethods.charAt(HexDigits, digest[i] & 0xf);
			}

			return result;
		}


		public static byte[] md5hash(byte[] src)
		{
			return zGfZ.GetHash(src);
		}
	}
}
