/*
 * Converts a GDI+ bitmap into 24-bit RGB image data and adds a separate alpha mask only when some
 * pixel is not fully opaque. The bitmap is locked read-only as 32-bit ARGB and read row by row.
 * Each pixel is split into one mask byte and three colour bytes.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using OZWPFViewer.viewer;

internal class zHuZ : z3sZ
{
    public static zHuZ fromBitmap(BufferedImage image)
    {
        var bitmapImage = image.gdiplusBitmapImage;
        if (bitmapImage == null)
        {
            return null;
        }
        bool hasTransparency = false;
        zHuZ imageData = new zHuZ();
        zGuZ imageMask = new zGuZ();
        imageData.setWidth(bitmapImage.Width);
        imageData.setHeight(bitmapImage.Height);
        System.Drawing.Imaging.BitmapData lockedData = bitmapImage.LockBits(new System.Drawing.Rectangle(0, 0, bitmapImage.Width, bitmapImage.Height), System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
        if (lockedData == null)
        {
            return null;
        }
        int pixelCount = lockedData.Width * lockedData.Height;
        imageMask.setAlphaDataLength(pixelCount);
        int alphaOffset = 0;
        ByteArrayStream alphaData = imageMask.XB6bq();
        imageData.setDataLength(lockedData.Height * lockedData.Width * 3);
        int rgbOffset = 0;
        ByteArrayStream rgbData = imageData.getData();
        IntPtr scan = lockedData.Scan0;
        int[] row = new int[lockedData.Width];
        for (int i = 0; i < lockedData.Height; i++)
        {
            // Rows begin Stride bytes apart, so each row is copied from its own offset rather than
            // as one block.
            Marshal.Copy(new IntPtr(scan.ToInt64() + i * lockedData.Stride), row, 0, row.Length);
            int[] pixels = row;
            foreach (int n in pixels)
            {
                // For example, 0x80FF8040 yields mask byte 0x80 and colour bytes FF, 80 and 40,
                // and marks the image as transparent.
                int a = ArgbColorUtil.getA(n);
                alphaData.SetAt(alphaOffset++, (byte)a);
                if (a < 255)
                {
                    hasTransparency = true;
                }
                ArgbColorUtil.writeRGB24(rgbData, rgbOffset, ArgbColorUtil.getRGB(n));
                rgbOffset += 3;
            }
        }
        bitmapImage.UnlockBits(lockedData);
        // Fully opaque images get no mask, even though alpha bytes were filled.
        if (hasTransparency)
        {
            imageData.setMask(imageMask);
        }
        return imageData;
    }
}
