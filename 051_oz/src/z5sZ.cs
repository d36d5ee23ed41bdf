/*
 * Converts a GDI+ bitmap into a palette-indexed image. The bitmap's palette is copied as
 * three-byte RGB entries, and the first fully transparent entry becomes a colour mask. Each pixel
 * is stored as one palette-index byte. Eight-bit indexed bitmaps are copied byte for byte, while
 * other formats are read as 32-bit ARGB and mapped back to indices through a lookup built from the
 * palette.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using OZWPFViewer.viewer;
internal class z5sZ : z3sZ
{
  /// <summary>
  /// paletteData holds the RGB triples, three bytes per palette entry in palette order.
  /// </summary>
  protected ByteArrayStream paletteData = new ByteArrayStream();

  public void setIndexDataLength(int length) => this.paletteData.setLength(length);

  public ByteArrayStream XUUbq() => this.paletteData;

  public int XVUbq() => this.paletteData.size();

  public static z5sZ fromBitmap(BufferedImage image)
  {
    Bitmap gdiplusBitmapImage = image.gdiplusBitmapImage;
    if (gdiplusBitmapImage == null)
      return null;
    z5sZ result = new z5sZ();
    bool hasTransparent = false;
    int transparentRgb = 0;
    int transparentIndex = 0;
    JavaMap<int, int> colorIndexMap = new JavaMap<int, int>();
    PixelFormat pixelFormat = gdiplusBitmapImage.PixelFormat;
    bool needColorMap = pixelFormat != PixelFormat.Format8bppIndexed;
    ColorPalette palette = gdiplusBitmapImage.Palette;
    // 768 bytes give room for 256 three-byte entries, which the loop below fills in palette order.
    result.setIndexDataLength(768);
    int beginIndex = 0;
    ByteArrayStream palettes = result.XUUbq();
    palettes.fill((byte) 0, 0, result.XSUbq());
    for (int index = 0; index < palette.Entries.Length; ++index)
    {
      Color entry = palette.Entries[index];
      int alpha = entry.A;
      int rgb = ArgbColorUtil.getRGB(entry.ToArgb());
      // Only the first alpha-0 entry becomes the mask index; any later transparent entry is
      // written with that first entry's RGB.
      if (alpha == 0)
      {
        if (hasTransparent)
        {
          ArgbColorUtil.writeRGB24(palettes, beginIndex, transparentRgb);
        }
        else
        {
          hasTransparent = true;
          transparentRgb = rgb;
          transparentIndex = index;
          ArgbColorUtil.writeRGB24(palettes, beginIndex, rgb);
        }
      }
      else
        ArgbColorUtil.writeRGB24(palettes, beginIndex, rgb);
      // For non-indexed bitmaps, each palette ARGB value is mapped to its index so pixels can be
      // turned back into indices.
      if (needColorMap)
        colorIndexMap.put(entry.ToArgb(), index);
      beginIndex += 3;
    }
    if (hasTransparent)
    {
      ColorImageMask mask = new ColorImageMask((uint) transparentIndex);
      result.setMask(mask);
    }
    if (pixelFormat == PixelFormat.Format8bppIndexed)
    {
      Rectangle rect = new Rectangle(0, 0, gdiplusBitmapImage.Width, gdiplusBitmapImage.Height);
      BitmapData bitmapdata = gdiplusBitmapImage.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format8bppIndexed);
      if (bitmapdata == null)
        return null;
      result.setWidth(bitmapdata.Width);
      result.setHeight(bitmapdata.Height);
      result.setDataLength(bitmapdata.Width * bitmapdata.Height);
      int dataIndex = 0;
      ByteArrayStream data = result.getData();
      System.IntPtr scan0 = bitmapdata.Scan0;
      int rowOffset = 0;
      // Rows are stepped by Stride because a locked row may be padded: with width 10 and stride
      // 12, row 1 starts at byte 12 and bytes 10 and 11 are skipped.
      for (int index1 = 0; index1 < bitmapdata.Height; ++index1)
      {
        for (int index2 = 0; index2 < bitmapdata.Width; ++index2)
        {
          byte value = Marshal.ReadByte(scan0, rowOffset + index2);
          data.set(dataIndex, value);
          ++dataIndex;
        }
        rowOffset += bitmapdata.Stride;
      }
      gdiplusBitmapImage.UnlockBits(bitmapdata);
    }
    else
    {
      Rectangle rect = new Rectangle(0, 0, gdiplusBitmapImage.Width, gdiplusBitmapImage.Height);
      BitmapData bitmapdata = gdiplusBitmapImage.LockBits(rect, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
      if (bitmapdata == null)
        return null;
      result.setWidth(bitmapdata.Width);
      result.setHeight(bitmapdata.Height);
      result.setDataLength(bitmapdata.Width * bitmapdata.Height);
      int dataIndex = 0;
      ByteArrayStream data = result.getData();
      System.IntPtr scan0 = bitmapdata.Scan0;
      int rowOffset = 0;
      int[] destination = new int[bitmapdata.Width];
      for (int index1 = 0; index1 < bitmapdata.Height; ++index1)
      {
        // Each row is copied into an int array, so every element is one pixel's ARGB value.
        Marshal.Copy(new System.IntPtr(scan0.ToInt64() + rowOffset), destination, 0, destination.Length);
        for (int index2 = 0; index2 < bitmapdata.Width; ++index2)
        {
          int argb = destination[index2];
          // A pixel whose ARGB value has no exact palette match gets no byte written, and its slot
          // keeps whatever setDataLength left there.
          if (colorIndexMap.containsKey(argb))
          {
            int paletteIndex = colorIndexMap.@get(argb);
            data.set(dataIndex, (byte) paletteIndex);
          }
          ++dataIndex;
        }
        rowOffset += bitmapdata.Stride;
      }
      gdiplusBitmapImage.UnlockBits(bitmapdata);
    }
    return result;
  }
}
