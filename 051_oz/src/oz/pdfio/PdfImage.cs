/*
 * Turns an image given as a file path, a byte stream or an already decoded bitmap into the data of
 * a PDF image XObject, and later writes that object into a PdfFile. The path and stream
 * constructors first call TryJPG, which keeps JPEG bytes as they are; otherwise the image is
 * decoded and CreateFromUnknown picks a converter by pixel format. Each converter fills imageData
 * (and paletteData or softMaskData) and sets the size, bit depth, colour flags and filterType that
 * Save reads later. Save writes the soft-mask and palette objects before the image, so the image
 * dictionary can refer to their object numbers. X4Xbq reports whether loading succeeded.
 */
global using PdfImage = oz.pdfio.PdfImage;
using System;
using common.io;
using common.io.file;
using oz.viewer.error;

namespace oz.pdfio
{
    class PdfImage
    {
        /// <summary>
        /// Set to 1 for JPEG bytes kept as they are (TryJPG, CreateToJpeg) and to 0 for data
        /// deflated by the other converters; Save turns it into the /Filter entry.
        /// </summary>
        int filterType;
        int height;
        int width;

        /// <summary>
        /// Read only by CreateToJpeg, which passes it to z6sZ.fromImage.
        /// </summary>
        int quality;
        int bitsPerComponent;
        /// <summary>
        /// When true, Save declares /DeviceGray. CreateFromBinary sets it, and TryJPG sets it when
        /// the header analysis reports 8.
        /// </summary>
        bool grayColor;
        /// <summary>
        /// Once Save finishes this is true and later calls to Save return at once; every converter
        /// resets it to false.
        /// </summary>
        bool saved;
        bool hasMask;
        bool indexed;
        /// <summary>
        /// Colour key taken from a ColorImageMask. For indexed images Save writes it as a palette
        /// index; otherwise it is split into red, green and blue bytes.
        /// </summary>
        uint maskColor;
        bool hasSoftMask;
        public String xsZcQ;
        /// <summary>
        /// Every converter and TryJPG reset this to -1; Save passes it to startObj and keeps the
        /// number returned, which also keys the encoding of the image stream.
        /// </summary>
        public int xtZcQ;
        /// <summary>
        /// Returned by X4Xbq. TryJPG sets it directly; otherwise the constructor sets it from the
        /// result of CreateFromUnknown.
        /// </summary>
        bool loaded;
        /// <summary>
        /// Save clears each of these three streams after writing it, so their bytes reach the PDF
        /// only once.
        /// </summary>
        OZMemoryStream softMaskData = new OZMemoryStream();
        OZMemoryStream paletteData = new OZMemoryStream();
        OZMemoryStream imageData = new OZMemoryStream();

        public PdfImage(String p_strFileName, PdfFile p_pDoc, int nQuality)
        {
            // An empty path returns at once, leaving loaded false and all streams empty.
            if (JavaStringMethods.length(p_strFileName) == 0)
            {  //ERROR
                return;
            }
            quality = nQuality;

            try
            {
                // A JPEG with readable dimensions is kept undecoded and the constructor stops
                // here; only other formats are decoded below.
                if (TryJPG(p_strFileName))
                    return;

                java.io.File jpg_file = new OZFile(p_strFileName);
                OZFileInputStream file_input_stream = new OZFileInputStream(jpg_file);
                // zyuZ.getBytes reads the whole file into memory before zBBZ.read decodes it.
                BufferedImage bmp_data = zBBZ.read(zyuZ.getBytes(file_input_stream));
                file_input_stream.close();
                // CreateFromUnknown returns 1 on success and -1 on failure, so loaded is true only
                // for a non-negative result.
                loaded = (CreateFromUnknown(bmp_data)) >= 0;
            }
            catch (Exception ex)
            {
                // A failure is shown as a message only when the ViewerContext flag is set; otherwise it is
                // ignored and loaded stays false.
                if (ViewerContext.XkSbq().xwedQ)
                {
                    OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125")
                      , 1020090012
                      , JavaStringMethods.getMessage(ex)
                      , "");
                }
            }
        }

        public PdfImage(ByteArrayStream file, PdfFile p_pDoc, int nQuality)
        {
            // A null stream returns with loaded false.
            if (file == null)
            {  //ERROR
                return;
            }
            quality = nQuality;

            try
            {
                // Works like the path constructor, but only java.io.IOException is caught here, so
                // any other exception reaches the caller.
                if (TryJPG(file))
                    return;
                BufferedImage bmp_data = zBBZ.read(file.XwCq());
                loaded = (CreateFromUnknown(bmp_data)) >= 0;
            }
            catch (java.io.IOException)
            {
            }
        }

        public PdfImage(BufferedImage bitmapData, PdfFile p_pDoc, int nQuality)
        {
            // A bitmap that is already decoded skips TryJPG and is always converted through
            // CreateFromUnknown.
            quality = nQuality;
            loaded = (CreateFromUnknown(bitmapData)) >= 0;
        }

        /// <summary>
        /// Accepts only a ByteArrayStream or a String path and returns false for any other type.
        /// The stream opened for header analysis is closed in the finally block.
        /// </summary>
        private bool TryJPG(Object file)
        {
            java.io.InputStream source_jpeg_stream = null;
            try
            {
                if (file is ByteArrayStream)
                    source_jpeg_stream = new java.io.ByteArrayInputStream(((ByteArrayStream)file).XW6bq(), 0, ((ByteArrayStream)file).size());
                else if (file is String)
                    source_jpeg_stream = new OZFileInputStream((String)file);
                else
                    return false;

                bool jpgReaded = false;
                bool jpgSpecialColorModel = false;

                ImageHeaderAnalyzer zyaz = zZAZ.XQqcq();
                ImageHeaderInfo info = zyaz.analyze(source_jpeg_stream);

                // A value of 8 from Xwqcq becomes grayColor below, so Save declares /DeviceGray
                // for this JPEG.
                if (info.Xwqcq() == 8)
                {
                    jpgSpecialColorModel = true;
                }
                int w = 0;
                int h = 0;
                // The data counts as a JPEG only when the format is "JPEG" and both dimensions are
                // non-zero. Otherwise the method returns false and the caller decodes the image
                // itself.
                if (info != null && info.getFormat() == "JPEG")
                {
                    w = info.getWidth();
                    h = info.getHeight();

                    if (w != 0 && h != 0)
                        jpgReaded = true;
                }
                if (jpgReaded)
                {
                    if (file is ByteArrayStream)
                    {
                        // For a stream, the bytes from XW6bq up to size() are copied into
                        // imageData unchanged.
                        imageData.Write(((ByteArrayStream)file).XW6bq(), 0, ((ByteArrayStream)file).size());
                    }
                    else if (file is String)
                    {
                        java.io.InputStream in_js = null;
                        java.io.ByteArrayOutputStream out_bos = null;

                        try
                        {
                            // For a path, the file is opened again and copied into imageData in
                            // 1024-byte chunks through a ByteArrayOutputStream.
                            in_js = new OZFileInputStream((String)file);
                            out_bos = new java.io.ByteArrayOutputStream();

                            byte[] buffer = new byte[1024];
                            int readedLength = 0;

                            while ((readedLength = in_js.read(buffer)) != -1)
                            {
                                out_bos.write(buffer, 0, readedLength);
                            }

                            imageData.Write(out_bos.toByteArray(), 0, out_bos.size());
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            if (in_js != null)
                            {
                                try
                                {
                                    in_js.close();
                                }
                                catch (Exception)
                                {
                                }
                            }

                            if (out_bos != null)
                            {
                                try
                                {
                                    out_bos.close();
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                    }
                    else
                    {
                        return false;
                    }

                    // The JPEG bytes stay undecoded; filterType 1 makes Save declare /DCTDecode at
                    // 8 bits per component.
                    bitsPerComponent = 8;
                    xtZcQ = -1;

                    saved = false;
                    grayColor = jpgSpecialColorModel;
                    indexed = false;
                    filterType = 1;

                    width = w;
                    height = h;

                    imageData.SetPosition(0);

                    // Sets loaded and returns true in one step.
                    return loaded = true;
                }
            }
            catch (Exception)
            {
                // Any exception during analysis or copying returns false, so the constructor falls
                // back to decoding the image.
                return false;
            }
            finally
            {
                if (source_jpeg_stream != null)
                {
                    try
                    {
                        source_jpeg_stream.close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Picks a converter by the GDI+ pixel format. The 16-, 24- and 32-bit RGB formats without
        /// alpha, and any format not listed, are re-encoded as JPEG; 1-bit indexed goes to
        /// CreateFromBinary, 8-bit indexed to CreateFromIndexed, and Format16bppArgb1555 and
        /// Format32bppArgb to CreateFromTrueColor. For example, a Format32bppArgb bitmap keeps its
        /// alpha as a soft mask, while a Format32bppRgb bitmap becomes a JPEG.
        /// </summary>
        int CreateFromUnknown(BufferedImage bitmapData)
        {
            System.Drawing.Image gdiplusImg = bitmapData.gdiplusImage;
            System.Drawing.Imaging.PixelFormat pixFormat = gdiplusImg.PixelFormat;

            int result = -1;
            switch (pixFormat)
            {
            case System.Drawing.Imaging.PixelFormat.Format16bppRgb555:
            case System.Drawing.Imaging.PixelFormat.Format16bppRgb565:
            case System.Drawing.Imaging.PixelFormat.Format24bppRgb:
            case System.Drawing.Imaging.PixelFormat.Format32bppRgb:
                result = CreateToJpeg(bitmapData);
                break;

            case System.Drawing.Imaging.PixelFormat.Format1bppIndexed:
                result = CreateFromBinary(bitmapData);
                break;

            case System.Drawing.Imaging.PixelFormat.Format8bppIndexed:
                result = CreateFromIndexed(bitmapData);
                break;

            case System.Drawing.Imaging.PixelFormat.Format16bppArgb1555:
            case System.Drawing.Imaging.PixelFormat.Format32bppArgb:
                result = CreateFromTrueColor(bitmapData);
                break;

            default:
                result = CreateToJpeg(bitmapData);
                break;
            }
            return result;
        }

        private int CreateFromTrueColor(BufferedImage bitmapData)
        {
            xtZcQ = -1;
            bitsPerComponent = 8;
            grayColor = false;
            indexed = false;
            hasMask = false;
            filterType = 0;
            saved = false;

            zHuZ img = zHuZ.fromBitmap(bitmapData);
 
            // A failed conversion returns -1, so the constructor leaves loaded false.
            if (img == null)
            {
                return -1;
            }

            width = img.getWidth();
            height = img.getHeight();

            DeflateOutputStream stream = null;
            
            ImageMaskBase mask = img.X3Abq();
            // Mask type 1 gives a single colour key and type 2 an alpha soft mask; any other type
            // leaves hasMask false.
            switch (mask.maskType())
            {
            case 1/*ImageMask.INDEX_MASK*/:
                hasMask = true;
                hasSoftMask = false;
                maskColor = ((ColorImageMask)mask).XQUbq();
                break;
            case 2/*ImageMask.ALPHA_MASK*/: 
                hasMask = true;
                hasSoftMask = true;
                zGuZ mm = (zGuZ)mask;
                // The mask bytes go through DeflateOutputStream into softMaskData, which matches the /FlateDecode
                // filter that Save declares for the soft-mask object.
                stream = new DeflateOutputStream(softMaskData);
                // Only the first XC6bq() bytes of the mask buffer are written.
                stream.Write(mm.XB6bq().XW6bq(), 0, mm.XC6bq());
                stream.Flush();
                stream = null;
                break;
            }

            // Only the first XSUbq() bytes of the pixel buffer are deflated into imageData;
            // filterType 0 makes Save declare /FlateDecode.
            stream = new DeflateOutputStream(imageData);
            stream.Write(img.getData().XW6bq(), 0, img.XSUbq());
            stream.Flush();
            stream = null;

            bitsPerComponent = 8;
            imageData.SetPosition(0);
            img = null;

            return 1;
        }

        private int CreateFromBinary(BufferedImage bitmapData)
        {
            xtZcQ = -1;
            // One bit per component together with grayColor makes Save declare a 1-bit /DeviceGray
            // image; no mask is taken from this kind of bitmap.
            bitsPerComponent = 1;
            grayColor = true;
            indexed = false;
            hasMask = false;
            filterType = 0;
            saved = false;
            hasSoftMask = false;

            zFuZ img = zFuZ.fromBitmap(bitmapData);
            if (img == null)
            {
                return -1;
            }

            width = img.getWidth();
            height = img.getHeight();

            DeflateOutputStream stream = null;
            stream = new DeflateOutputStream(imageData);
            stream.Write(img.getData().XW6bq(), 0, img.XSUbq());
            stream.Flush();
            stream = null;

            imageData.SetPosition(0);
            img = null;

            return 1;
        }

        /// <summary>
        /// Palette and index bytes go into separate deflated streams. Save writes the palette as
        /// its own object and refers to it from an /Indexed /DeviceRGB 255 colour space.
        /// </summary>
        private int CreateFromIndexed(BufferedImage bitmapData)
        {
            xtZcQ = -1;
            bitsPerComponent = 8;
            grayColor = false;
            indexed = true;
            hasMask = false;
            filterType = 0;
            saved = false;

            z5sZ img = z5sZ.fromBitmap(bitmapData);

            width = img.getWidth();
            height = img.getHeight();

            ImageMaskBase mask = img.X3Abq();
             // Only a type 1 mask is used here, and its colour is then written by Save as a
             // palette index.
             if (mask.maskType() == 1/*ImageMask.INDEX_MASK*/) {
                 hasMask = true;
                 maskColor = ((ColorImageMask)mask).XQUbq();
             }

            DeflateOutputStream psm = new DeflateOutputStream(paletteData);
            // The first XVUbq() bytes of the palette buffer are deflated into paletteData.
            psm.Write(img.XUUbq().XW6bq(), 0, img.XVUbq());
            psm.Flush();


            DeflateOutputStream sm = new DeflateOutputStream(imageData);
            sm.Write(img.getData().XW6bq(), 0, img.XSUbq());
            sm.Flush();

            return 1;
        }

        /// <summary>
        /// Re-encodes the bitmap as JPEG at the stored quality and stores the result in imageData
        /// without deflating; filterType 1 makes Save declare /DCTDecode.
        /// </summary>
        private int CreateToJpeg(BufferedImage bitmapData)
        {
            bitsPerComponent = 8;
            xtZcQ = -1;

            saved = false;
            grayColor = false;
            indexed = false;
            filterType = 1;
            z6sZ img = z6sZ.fromImage(bitmapData, quality);

            width = img.getWidth();
            height = img.getHeight();

            imageData.Write(img.getData().XW6bq(), 0, img.XSUbq());
            imageData.SetPosition(0);

            return 1;
        }

        public void Save(PdfFile p_pDoc)
        {
            if (saved)
                return;

            uint bb0, gb0, rb0;
            int pnMaskPos = -1;
            int pnPaletteMaskPos = -1;

            // The soft mask is written as an 8-bit /DeviceGray image the same size as the main
            // image. Its object number, kept in pnPaletteMaskPos, is used for /SMask below.
            if (hasSoftMask)
            {
                // startObj is given -1 here and returns the number of the new object.
                pnPaletteMaskPos = p_pDoc.startObj(pnPaletteMaskPos);
                p_pDoc.writeLine("/Type /XObject", 14);
                p_pDoc.writeLine("/Subtype /Image", 15);
                p_pDoc.write("/BitsPerComponent ", 18);
                p_pDoc.writeLine(PdfUtil.IntToStr(bitsPerComponent));
                p_pDoc.write("/Width ", 7);
                p_pDoc.writeLine(PdfUtil.IntToStr(width));
                p_pDoc.write("/Height ", 8);
                p_pDoc.writeLine(PdfUtil.IntToStr(height));
                p_pDoc.writeLine("/ColorSpace /DeviceGray", 23);
                p_pDoc.write("/Length ", 8);
                p_pDoc.writeLine(PdfUtil.IntToStr(softMaskData.GetLength()));
                p_pDoc.writeLine("/Filter /FlateDecode", 20);
                // In each of the three objects, XZVbq and XTWbq are called after the dictionary
                // entries and before the stream bytes, and X2Vbq and X1Vbq after them.
                p_pDoc.XZVbq();//pdf_gen
                p_pDoc.XTWbq();//pdf_gen

                softMaskData.SetPosition(0);
                // Each stream is passed through PdfEncryptor.EncodeStream with its own object number
                // before it is written, so the soft mask, palette and image are each processed
                // keyed to their own object.
                PdfEncryptor.EncodeStream(p_pDoc.xLWcQ, p_pDoc.xaVcQ, pnPaletteMaskPos, softMaskData);
                p_pDoc.xKjQ.WriteStream(softMaskData, 0, softMaskData.GetLength());
                softMaskData.Clear();

                p_pDoc.X2Vbq();//pdf_gen
                p_pDoc.X1Vbq();//pdf_gen
            }

            // The palette object holds only /Length and /Filter. Its number, kept in pnMaskPos, is
            // written into the /Indexed colour space of the image.
            if (indexed)
            {
                pnMaskPos = p_pDoc.startObj(pnMaskPos);
                p_pDoc.write("/Length ", 8);
                p_pDoc.writeLine(PdfUtil.IntToStr(paletteData.GetLength()));
                p_pDoc.writeLine("/Filter /FlateDecode", 20);
                p_pDoc.XZVbq();//pdf_gen
                p_pDoc.XTWbq();//pdf_gen

                paletteData.SetPosition(0);
                PdfEncryptor.EncodeStream(p_pDoc.xLWcQ, p_pDoc.xaVcQ, pnMaskPos, paletteData);
                p_pDoc.xKjQ.WriteStream(paletteData, 0, paletteData.GetLength());
                paletteData.Clear();

                p_pDoc.X2Vbq();//pdf_gen
                p_pDoc.X1Vbq();//pdf_gen
            }

            xtZcQ = p_pDoc.startObj(xtZcQ);
            p_pDoc.writeLine("/Type /XObject", 14);
            p_pDoc.writeLine("/Subtype /Image", 15);
            // An indexed image is checked first, then 1-bit or grayColor data; anything else is
            // RGB. For example, a 1-bit image from CreateFromBinary gets /DeviceGray.
            if (indexed)
            {
                p_pDoc.write("/ColorSpace ", 12);
                p_pDoc.write("[/Indexed /DeviceRGB 255 ", 25);
                p_pDoc.write(PdfUtil.IntToStr(pnMaskPos));
                p_pDoc.writeLine(" 0 R]", 5);
            }
            else if (bitsPerComponent == 1 || grayColor)
            {
                p_pDoc.writeLine("/ColorSpace /DeviceGray", 23);

            }
            else
            {
                p_pDoc.writeLine("/ColorSpace /DeviceRGB", 22);
            }
            p_pDoc.write("/BitsPerComponent ", 18);
            // Values are written through zyuZ.valueOf here, while the mask and palette objects
            // above use PdfUtil.IntToStr; both end up as decimal text in the dictionary.
            p_pDoc.writeLine(zyuZ.valueOf((object)bitsPerComponent));
            p_pDoc.write("/Width ", 7);
            p_pDoc.writeLine(zyuZ.valueOf((object)width));
            p_pDoc.write("/Height ", 8);
            p_pDoc.writeLine(zyuZ.valueOf((object)height));

            // filterType 1 marks data that is already JPEG (DCTDecode), and 0 marks data deflated
            // through DeflateOutputStream. Any other value falls through to CCITTFax, which none of the Create
            // methods in this class set.
            switch (filterType)
            {
                case 1: p_pDoc.writeLine("/Filter /DCTDecode", 18); break;
                case 0: p_pDoc.writeLine("/Filter /FlateDecode", 20); break;
                default: p_pDoc.writeLine("/Filter [/CCITTFaxDecode]", 25); break;
            }

            // A soft mask takes priority over a colour key. For an indexed image the key is one
            // palette index written as both ends of a range, so index 5 gives /Mask [5 5 ].
            if (hasMask)
            {
                if (hasSoftMask)
                {
                    p_pDoc.write("/SMask ", 7);
                    p_pDoc.write(PdfUtil.IntToStr(pnPaletteMaskPos));
                    p_pDoc.writeLine(" 0 R", 4);
                }
                else if (indexed)
                {
                    p_pDoc.write("/Mask [", 7);
                    p_pDoc.write(PdfUtil.IntToStr((int)maskColor));
                    p_pDoc.write(" ", 1);
                    p_pDoc.write(PdfUtil.IntToStr((int)maskColor));
                    p_pDoc.writeLine(" ]", 2);

                }
                else
                {
                    // maskColor keeps blue in the low byte, green in the next byte and red in the
                    // byte above. For example, 0x00FF8040 gives blue 64, green 128 and red 255.
                    // The pairs below are written as low/high ranges for a colour-key /Mask, in
                    // the red, green, blue order of the DeviceRGB image data.
                    bb0 = (uint)(maskColor & 255);
                    gb0 = (uint)((maskColor >> 8) & 255);
                    rb0 = (uint)((maskColor >> 16) & 255);

                    p_pDoc.write("/Mask [", 7);
                    p_pDoc.write(zyuZ.valueOf((object)rb0));
                    p_pDoc.write(" ", 1);
                    p_pDoc.write(zyuZ.valueOf((object)rb0));
                    p_pDoc.write(" ", 1);
                    p_pDoc.write(zyuZ.valueOf((object)gb0));
                    p_pDoc.write(" ", 1);
                    p_pDoc.write(zyuZ.valueOf((object)gb0));
                    p_pDoc.write(" ", 1);
                    p_pDoc.write(zyuZ.valueOf((object)bb0));
                    p_pDoc.write(" ", 1);
                    p_pDoc.write(zyuZ.valueOf((object)bb0));
                    p_pDoc.writeLine(" ]", 2);
                }
            }

            // The length is the byte count of imageData after deflating or JPEG encoding.
            p_pDoc.write("/Length ", 8);
            p_pDoc.writeLine(zyuZ.valueOf((object)imageData.GetLength()));
            p_pDoc.XZVbq();//pdf_gen
            p_pDoc.XTWbq();//pdf_gen

            imageData.SetPosition(0);
            PdfEncryptor.EncodeStream(p_pDoc.xLWcQ, p_pDoc.xaVcQ, xtZcQ, imageData);
            p_pDoc.xKjQ.WriteStream(imageData, 0, imageData.GetLength());
            imageData.Clear();

            p_pDoc.X2Vbq();//pdf_gen
            p_pDoc.X1Vbq();//pdf_gen

            // Set only after all objects are written, so a later call to Save does nothing.
            saved = true;
        }

        /// <summary>
        /// Returns loaded, which is true once TryJPG or one of the converters has succeeded.
        /// </summary>
        public Boolean X4Xbq()
        {
            return loaded;
        }

    }
}
