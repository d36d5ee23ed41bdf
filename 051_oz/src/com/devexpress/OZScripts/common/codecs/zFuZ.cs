global using zFuZ = com.devexpress.OZScripts.common.codecs.zFuZ;
using System;

using common.io;
using common.io.@file;

namespace com.devexpress.OZScripts.common.codecs
{
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Runtime.InteropServices;
	using Bitmap = System.Drawing.Bitmap;
	using Image = System.Drawing.Image;
	using Math = System.Math;

	internal class zFuZ : z3sZ
	{

		/// <summary>
		/// Creates an instance of the class
		/// <code>zFuZ</code>
		/// </summary>
		/// <param name="filename">file name as string value</param>
		/// <returns>
		/// Returns an instance of the class
		/// <code>z3sZ</code>
		/// </returns>
		public static zFuZ fromFile(String filename)
		{
			BufferedImage image = null;
			try
			{
				new OZFile(filename);
			}
			catch (java.io.IOException) { return null; }

			return fromBitmap(image);
		}


		/// <summary>
		/// Creates an instance of the class
		/// <code>zFuZ</code>
		/// </summary>
		/// <param name="image">Stream which contains the image data</param>
		/// <returns>
		/// Returns an instance of the class
		/// <code>z3sZ</code>
		/// </returns>
		public static zFuZ fromBitmap(BufferedImage image)
		{
			Bitmap bitmapIm = (Bitmap)image.gdiplusBitmapImage;
			if (bitmapIm == null)
				return null;
			zFuZ returnValue = new zFuZ();
			ColorPalette palette = bitmapIm.Palette;
			bool usesTransparent = false;

			// When the second palette entry is black, all stored bytes are inverted after copying,
			// flipping the bit polarity.
			if (palette != null && palette.Entries.Length > 1)
			{
				Color c = palette.Entries[1];
				usesTransparent = ((c.R == 0) && (c.G == 0) && (c.B == 0));
			}
			returnValue.setMask(new ColorImageMask(0));
			Rectangle r = new Rectangle(0, 0, bitmapIm.Width, bitmapIm.Height);
			// Locking as 1bpp indexed gives packed rows of one bit per pixel, leftmost pixel in
			// the most significant bit.
			BitmapData bitmapData = bitmapIm.LockBits(r, ImageLockMode.ReadOnly, PixelFormat.Format1bppIndexed);
			if (bitmapData == null)
				return null;

			//avoid negative stride, this would mean a different orientation of the image rows
			int stride = zyuZ.abs(bitmapData.Stride);

			returnValue.setWidth(bitmapData.Width);
			returnValue.setHeight(bitmapData.Height);
			returnValue.setDataLength(bitmapData.Height * stride);
			int counter = 0;
			ByteArrayStream streamData = returnValue.getData();
			int w, lastByteWidth;

			// w counts only the bytes holding pixels; for example, width 10 gives 2. Stride
			// padding beyond w is never copied.
			w = (int)System.Math.Ceiling((((float)bitmapData.Width) / 8.0f));
			lastByteWidth = (bitmapData.Width % 8);
			int lastByteMask = 0x00;
			int j;
			// Builds a mask of the unused low bits of a row's last byte. Width 10 uses 2 bits and
			// leaves 6, so the mask is 0x3F; a width divisible by 8 gives 0.
			for (j = 0; j < (8 - lastByteWidth) % 8; j++)
				lastByteMask = (lastByteMask << 1) | 0x01;
			int tempCounter = 0;
			byte[] buffer = new byte[w];
			IntPtr pScan0;
			pScan0 = bitmapData.Scan0;
			for (int i = 0; i < bitmapData.Height; i++)
			{
				System.Runtime.InteropServices.Marshal.Copy(new IntPtr(pScan0.ToInt64() + tempCounter), buffer, 0, w);
				streamData.writeBytes(buffer);
				// Padding bits are forced to 1 here; the inversion below turns them back to 0.
				streamData.set(counter + w - 1, (byte)(streamData.get(counter + w - 1) | lastByteMask));
				counter += w;
				// Steps by the signed stride, so rows are still reached from Scan0 when the stride
				// is negative.
				tempCounter += bitmapData.Stride;
			}
			// invert
			if (usesTransparent)
			{
				int size = returnValue.XSUbq();
				for (int i = 0; i < size; i++)
					streamData.set(i, (byte)~streamData.get(i));
			}
			bitmapIm.UnlockBits(bitmapData);
			return returnValue;
		}
	}
}
