/*
 * Encodes a buffered image as JPEG at the given quality and stores the bytes in a new z6sZ that
 * has the image's width and height. When OZ_USE_CANVAS is off and the image has a gdiplusImage,
 * that image is saved through saveJpg_gdiplus. Otherwise a JpegBitmapEncoder encodes a frame built
 * from the image.
 */
using common.io;
using System.Windows.Media.Imaging;
using System.Windows.Controls;
using OZWPFViewer.viewer;
class z6sZ : z3sZ
{
    static public z6sZ fromImage(BufferedImage image, int nQuality)
    {
        z6sZ jpg = new z6sZ();

        jpg.setWidth(image.getWidth());
        jpg.setHeight(image.getHeight());

        if (!OZCDC.OZ_USE_CANVAS && image.gdiplusImage != null)
        {
            System.IO.MemoryStream os1 = new System.IO.MemoryStream();
            BufferedImage.saveJpg_gdiplus(image.gdiplusImage, os1, nQuality);
            byte[] data1 = os1.ToArray();
            jpg.getData().write(data1, 0, data1.Length);
            return jpg;
        }

        
        System.IO.MemoryStream os = new System.IO.MemoryStream();
        JpegBitmapEncoder jpe = new JpegBitmapEncoder();
        jpe.QualityLevel = nQuality;
        jpe.Frames.Add(BitmapFrame.Create(image));
        jpe.Save(os);
        os.Flush();
        byte[] data = os.ToArray();
        jpg.getData().write(data, 0, data.Length);
        return jpg;
    }
}
