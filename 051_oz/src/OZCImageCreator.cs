/*
 * Encodes a BufferedImage as JPEG at a quality from 0 to 100 and writes it to a file or to an open
 * stream. The file overload checks its input, opens a buffered OZFileOutputStream built with
 * pMemExportFileMap, passes it to the stream overload and closes it in a finally block. The stream
 * overload encodes inside ViewerContext.InvokeUI into a MemoryStream and then writes the finished
 * bytes in one write call.
 */
using System;
using System.IO;
using System.Collections;
using common.io.file;
using System.Windows.Media.Imaging;

/*module util.image*/
internal class OZCImageCreator
{
    /** 품질은 0~100에서 선택 */
    public static void CreateJPGFile(String file, Hashtable pMemExportFileMap,
        BufferedImage m_bitmap, int nQuality)
    {

        if (nQuality < 0 || nQuality > 100 || m_bitmap == null
            || zyuZ.isEmpty(file))
        {
            throw new Exception("Invalid input data");
        }
        java.io.BufferedOutputStream os = null;
        try
        {
            os = new java.io.BufferedOutputStream(new OZFileOutputStream(file, pMemExportFileMap));

            CreateJPGFile((java.io.OutputStream)os, m_bitmap, nQuality);

        }
        finally
        {
            if (os != null)
            {
                os.close();
            }
        }
    }
    public static void CreateJPGFile(java.io.OutputStream outputStream, BufferedImage m_bitmap, int nQuality)
    {
        if (nQuality < 0 || nQuality > 100 || m_bitmap == null || outputStream == null)
        {
            throw new Exception("Invalid input data");
        }
        
        // Both branches fill a MemoryStream first, so nothing reaches outputStream until the whole
        // JPEG is encoded.
        ViewerContext.InvokeUI(delegate()
        {
            // The GDI+ encoder runs only when OZCDC.OZ_USE_CANVAS is off and the bitmap holds a
            // gdiplusImage; in every other case WPF's JpegBitmapEncoder encodes it.
            if (!OZCDC.OZ_USE_CANVAS && m_bitmap.gdiplusImage != null)
            {
                MemoryStream stream = new MemoryStream();
                BufferedImage.saveJpg_gdiplus(m_bitmap.gdiplusImage, stream, nQuality);

                stream.Flush();
                outputStream.write(stream.ToArray());
            }
            else
            {
                MemoryStream stream = new MemoryStream();

                JpegBitmapEncoder encoder = new JpegBitmapEncoder();
                encoder.QualityLevel = nQuality;
                encoder.Frames.Add(BitmapFrame.Create(m_bitmap));
                encoder.Save(stream);

                stream.Flush();
                outputStream.write(stream.ToArray());
            }
        });
    }
}
