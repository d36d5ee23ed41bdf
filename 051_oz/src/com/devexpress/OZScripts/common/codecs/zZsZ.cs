/*
 * Undoes row prediction on decompressed data, one bytesPerRow row at a time. With a predictor of
 * 10 or more, each row starts with a tag byte whose value plus 10 picks the method; otherwise the
 * predictor applies to every row. Method 2 adds the value one pixel to the left. Methods 11 to 14
 * combine the left, upper and upper-left bytes. Method 10 or any unlisted value leaves the row as
 * read.
 */
using java.io;

using Math = System.Math;

namespace com.devexpress.OZScripts.common.codecs
{
	internal class zZsZ
	{
		private zZsZ() { }
		public static void decodePredictor(int predictor, int colors, int bitsPerComponent,
				int columns, InputStream _in, OutputStream _out)
		{
			// Returns without writing anything; zYsZ only calls this with predictors above 1.
			if (predictor == 1)
			{
				return; /* No prediction */
			}
			// Example: 3 colors at 8 bits over 100 columns give 24 bits per pixel, 3 bytes per
			// pixel and 300 bytes per row. 1 color at 1 bit over 10 columns gives 2 bytes per row.
			int bitsPerPixel = colors * bitsPerComponent;
			int bytesPerPixel = (bitsPerPixel + 7) / 8;
			int bytesPerRow = (columns * bitsPerPixel + 7) / 8;
			byte[] actline = new byte[bytesPerRow];
			// lastline starts zeroed, so the first row is predicted from an all-zero row above.
			byte[] lastline = new byte[bytesPerRow];
			int curPredictor = predictor;
			while (_in.available() > 0)
			{
				if (predictor >= 10)
				{
					curPredictor = _in.read();
					if (curPredictor == -1)
						return;
					curPredictor += 10;
				}
				int i = 0;
				int bytesRead;
				while (i < bytesPerRow && (bytesRead = _in.read(actline, i, bytesPerRow - i)) != -1)
				{
					i += bytesRead;
				}
				switch (curPredictor)
				{
					case 2: // TIFF predictor
					// Example with 1 byte per pixel: row bytes 10, 5, 250 become 10, 15, 9,
					// wrapping at 256.
					if (bitsPerComponent == 8)
					{
						// 8 bits per component
						for (i = bytesPerPixel; i < bytesPerRow; ++i)
						{
							int curr = actline[i] & 0xff;
							int prev = actline[i - bytesPerPixel] & 0xff;
							actline[i] = (byte)(curr + prev);
						}
					}
					else if (bitsPerComponent == 16)
					{
						for (i = bytesPerPixel; i < bytesPerRow; i += 2)
						{
							int curr = ((actline[i] & 0xff) << 8) + (actline[i + 1] & 0xff);
							int prev = ((actline[i - bytesPerPixel] & 0xff) << 8) + (actline[i - bytesPerPixel + 1] & 0xff);
							int sum = curr + prev;
							actline[i] = (byte)((sum >> 8) & 0xff);
							actline[i + 1] = (byte)(sum & 0xff);
						}
					}
					else if (bitsPerComponent == 1 && colors == 1)
					{
						// Each bit is XORed with the decoded bit before it, carrying across bytes,
						// so a row starting with 0x40 decodes that byte to 0x7F.
						for (i = 0; i < bytesPerRow; ++i)
						{
							for (int j = 7; j >= 0; --j)
							{
								int bit = (actline[i] >> j) & 0x01;
								if (i != 0 || j != 7)
								{
									int prevBit;
									if (j == 7)
									{
										prevBit = actline[i - 1] & 0x01;
									}
									else
									{
										prevBit = (actline[i] >> (j + 1)) & 0x01;
									}
									if (((bit + prevBit) & 0x01) == 0)
									{
										actline[i] = (byte)(actline[i] & ~(1 << j));
									}
									else
									{
										actline[i] = (byte)(actline[i] | (1 << j));
									}
								}
							}
						}
					}
					else
					{
						// Other widths work per component. With 4 bits and 1 color, component 1 is
						// the low nibble of byte 0; it adds component 0 from the high nibble and
						// keeps 4 bits.
						int step = columns * colors;
						for (int j = colors; j < step; ++j)
						{
							int byteIndex = (j * bitsPerComponent) / 8;
							int bitIndex = 8 - (j * bitsPerComponent) % 8 - bitsPerComponent;
							int prevByteIndex = ((j - colors) * bitsPerComponent) / 8;
							int prevBitIndex = 8 - ((j - colors) * bitsPerComponent) % 8 - bitsPerComponent;

							int curvalue = getBitSeq(actline[byteIndex], bitIndex, bitsPerComponent);
							int prevvalue = getBitSeq(actline[prevByteIndex], prevBitIndex, bitsPerComponent);

							actline[byteIndex] = (byte)calcSetBitSeq(actline[byteIndex], bitIndex, bitsPerComponent, curvalue + prevvalue);
						}
					}
					break;
					case 11: // PNG sub on byte
					for (i = bytesPerPixel; i < bytesPerRow; ++i)
					{
						int curr = actline[i];
						int prev = actline[i - bytesPerPixel];
						actline[i] = (byte)(curr + prev);
					}
					break;
					case 12: // PNG up
					for (i = 0; i < bytesPerRow; ++i)
					{
						int curr = actline[i] & 0xff;
						int prev = lastline[i] & 0xff;
						actline[i] = (byte)((curr + prev) & 0xff);
					}
					break;
					case 13: // PNG average
					// Example: current 10, left 20 and above 31 give 10 + 25 = 35, using the
					// average rounded down.
					for (i = 0; i < bytesPerRow; ++i)
					{
						int curr = actline[i] & 0xff;
						int prevA = (i - bytesPerPixel >= 0 ? actline[i - bytesPerPixel] & 0xff : 0);
						int prevB = lastline[i] & 0xff;
						actline[i] = (byte)((curr + (prevA + prevB) / 2) & 0xff);
					}
					break;
					case 14: // PNG Paeth
					// Picks the neighbour closest to left + above - upper-left, with ties going to
					// left and then above. Left 50, above 60 and upper-left 40 give distances 20,
					// 10 and 30, so above is added.
					for (i = 0; i < bytesPerRow; ++i)
					{
						int curr = actline[i] & 0xff;
						int prevA = (i - bytesPerPixel >= 0 ? actline[i - bytesPerPixel] & 0xff : 0);
						int prevB = lastline[i] & 0xff;
						int prevC = (i - bytesPerPixel >= 0 ? lastline[i - bytesPerPixel] & 0xff : 0);
						int a_c = prevA - prevC;
						int b_c = prevB - prevC;
						int a_c_b_c = Math.Abs(a_c + b_c);
						int pa = Math.Abs(b_c);
						int pb = Math.Abs(a_c);
						int pc = Math.Abs(a_c_b_c);
						if (pa <= pb && pa <= pc)
							actline[i] = (byte)((curr + prevA) & 0xff);
						else if (pb <= pc)
							actline[i] = (byte)((curr + prevB) & 0xff);
						else
							actline[i] = (byte)((curr + prevC) & 0xff);
					}
					break;
					case 10:
					break;
				}
				// Copy the current line to the last line
				zyuZ.ArrayCopy(actline, 0, lastline, 0, bytesPerRow);

				// Write the line to the output stream
				_out.write(actline);
			}
		}

		/// <summary>
		/// Example: 0xB4 with startBit 4 and bitSize 4 gives 0xB.
		/// </summary>
		private static int getBitSeq(int by, int startBit, int bitSize)
		{
			int mask = (1 << bitSize) - 1;
			//big endian
			return (by >> startBit) & mask;
		}

		/// <summary>
		/// The value is masked to bitSize first, so sums wrap: 0xB4 with startBit 0, bitSize 4 and
		/// val 19 gives 0xB3.
		/// </summary>
		private static int calcSetBitSeq(int by, int startBit, int bitSize, int val)
		{
			int mask = (1 << bitSize) - 1;
			int seq = val & mask;
			mask = ~(mask << startBit);
			return (by & mask) | (seq << startBit);
		}
	}
}
