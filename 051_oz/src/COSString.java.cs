using System;

/// <summary>
/// Equality and hashing use the decoded text, not the raw bytes, so different byte sequences that
/// decode to the same string compare equal.
/// </summary>
internal class COSString : COSBase
{
	/// <summary>
	/// The bytes that make up this string. </summary>
	private byte[] stringBytes;

	/// <summary>
	/// A convenience method to create a COSString object from a hex string. </summary>
	/// <param name="hex"> A hex string representation of a text string. </param>
	/// <returns> A cosstring that has been initialized with a hex string. </returns>
	public static COSString parseHex(string hex)
	{
		// if there is an odd number of hex chars, we assume
		// that the last one is zero
		// example '1ASF8' is equal to '1ASF80'
		java.io.ByteArrayOutputStream bytes = new java.io.ByteArrayOutputStream();
		TextBuilder hexBuffer = new TextBuilder();
		hexBuffer.write(zyuZ.Trim(hex));
		if (hexBuffer.size() % 2 != 0)
		{
			hexBuffer.writeChar('0');
		}
		int stringLength = hexBuffer.size();
		for (int i = 0; i < stringLength; i += 2)
		{
			try
			{
				// Each two-character pair becomes one byte, so "4142" yields 0x41, 0x42. A pair
				// that fails to parse is written as '?' instead of failing the whole string.
				bytes.write(zyuZ._tcstoi(hexBuffer.toStringRange(i, i + 2), 16));
			}
			catch (Exception e)
			{
				bool pdfbox222 = true;
				if (pdfbox222)
				{
					bytes.write('?');
				}
				else
				{
					throw new common.io.CJIOException(e, "Invalid hex string: " + hex);
				}
			}
		}
		return new COSString(bytes.toByteArray());
	}

	public static COSString makeUnicode(string name)
	{
		byte[] bytes = JavaStringMethods.getBytes(name, "UnicodeBig");
		java.io.ByteArrayOutputStream buffer = new java.io.ByteArrayOutputStream(bytes.Length + 2);
		// The FE FF marker lets getString detect UTF-16BE when the bytes are read back.
		buffer.write(0xFE);
		buffer.write(0xFF);
		buffer.write(bytes);
		return new COSString(buffer.toByteArray());
	}

	/// <summary>
	/// constructor.
	/// </summary>
	/// <param name="b"> The bytes of the string. </param>
	public COSString(byte[] b)
	{
		stringBytes = b;
	}

	/// <summary>
	/// This will get the actual string value of these bytes.
	/// </summary>
	/// <returns> The string for these bytes. </returns>
	public string getString()
	{
		try
		{
			// A byte-order marker needs at least one byte after it, so a two-byte array holding
			// only the marker falls through to ASCII.
			if (stringBytes.Length > 2)
			{
				if ((stringBytes[0] & 0xff) == 0xFE && (stringBytes[1] & 0xff) == 0xFF)
				{
					return System.Text.Encoding.BigEndianUnicode.GetString(stringBytes, 2, stringBytes.Length - 2);
				}
				else if ((stringBytes[0] & 0xff) == 0xFF && (stringBytes[1] & 0xff) == 0xFE)
				{
					return System.Text.Encoding.Unicode.GetString(stringBytes, 2, stringBytes.Length - 2);
				}
			}
			return System.Text.Encoding.GetEncoding("us-ascii", System.Text.EncoderFallback.ExceptionFallback, System.Text.DecoderFallback.ExceptionFallback).GetString(stringBytes, 0, stringBytes.Length);
		}
		catch (System.Text.DecoderFallbackException)
		{
		}
		// Reached only when one of the decoders above throws DecoderFallbackException.
		return System.Text.Encoding.Default.GetString(stringBytes, 0, stringBytes.Length);
	}

	/// <summary>
	/// This will get the raw bytes for this string.
	/// </summary>
	/// <returns> The bytes of this string. </returns>
	public byte[] getBytes()
	{
		return stringBytes;
	}

	public override void accept(COSWriter visitor)
	{
		visitor.visitFromString(this);
	}

	/// <summary>
	/// {@inheritDoc}
	/// </summary>
	public override bool Equals(object obj)
	{
		if (obj is COSString)
		{
			COSString strObj = (COSString)obj;
			return JavaStringMethods.equals(getString(), strObj.getString());
		}
		return false;
	}

	/// <summary>
	/// {@inheritDoc}
	/// </summary>
	public override int GetHashCode()
	{
		return getString().GetHashCode();
	}

	/// <summary>
	/// Return debug string. </summary>
	/// <returns> debug string </returns>
	public override string ToString()
	{
		return "COSString{" + getString() + "}";
	}
}
