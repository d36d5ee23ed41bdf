/*
 * Holds one picture that may exist as a WPF bitmap, a writable WPF bitmap and a GDI+ Image, and
 * converts between these forms on demand by encoding to BMP in a memory stream. The implicit
 * BitmapSource conversion and the lazy GDI+ getters are the bridges, and most WPF work is routed
 * through ViewerContext.InvokeUI. Pixel edits go through a cached PixelBuffer, which holds one int
 * per pixel of the writable bitmap; Flush writes those edits back. Drawing goes through an
 * OZGraphics over a UIPanel sized to the bitmap. updateGraphics renders that panel into a new
 * bitmap that replaces the writable one, and getWPFGraphics and getCanvasBitmap return that
 * render, turned by the angle set with setRatation.
 */
global using BufferedImage = OZWPFViewer.viewer.BufferedImage;
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;
using System.Drawing;

namespace OZWPFViewer.viewer
{
    internal sealed class BufferedImage
    {
        #region STATIC CONSTANTS

        public const int TYPE_ARGB = 1;
        public const int TYPE_RGB = 2;

        #endregion // STATIC CONSTANTS

        #region FIELDS

        /// <summary>
        /// Source for pixel sizes and pixel reads; the constructors and updateGraphics point it at
        /// the same object as wpfBitmap.
        /// </summary>
        BitmapSource wpfImage;
        /// <summary>
        /// Writable form that pixel and drawing work targets; the BitmapSource conversion checks it
        /// first.
        /// </summary>
        WriteableBitmap wpfBitmap;
        /// <summary>
        /// GDI+ form; when set, getWidth and getHeight take their values from it.
        /// </summary>
        Image _gdiplusImage;
        /// <summary>
        /// Created once by Pixels and stays bound to the WriteableBitmap it was made from.
        /// </summary>
        PixelBuffer _pixels;

        /// <summary>
        /// Last result of updateGraphics, before any rotation.
        /// </summary>
        private BitmapSource wpfRenderedBitmap;

        private OZGraphics _graphics;

        /// <summary>
        /// Set by setRatation; rotate applies _angle only while this is true.
        /// </summary>
        private bool _rotate = false;
        private int _angle = 0;

        #endregion

        /// <summary>
        /// Returns the first form that exists: the writable bitmap, then the WPF image, then a
        /// BitmapImage decoded on the UI thread from a BMP copy of the GDI+ image. That decoded
        /// image is cached in wpfImage, so later calls stop at the second check. Returns null when
        /// no form is set. The getters below compare this conversion to null, so they run this path
        /// too.
        /// </summary>
        public static implicit operator BitmapSource(BufferedImage image)
        {
            if (image.wpfBitmap != null)
                return image.wpfBitmap;

            if (image.wpfImage != null)
                return image.wpfImage;

            if (image._gdiplusImage != null)
            {
                //
                //  Create a GDI+ memory stream and save our Image to it.  We deliberately
                //  convert the Image to a Bitmap so that we save it out to the stream in BMP
                //  format regardless of whether it was originally Bitmap.  We need this for 
                //  formats such as Icon or EnhancedMetafileImage will cannot to be converted
                //  to an object
                //

                MemoryStream baos = new MemoryStream();
                image._gdiplusImage.Save(baos, System.Drawing.Imaging.ImageFormat.Bmp);
                // Rewinds the stream so the decoder reads from the first byte; the stream stays
                // open as the BitmapImage's source.
                baos.Position = 0;

                ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(delegate()
                {
                    //
                    //  Create WPF BitmapImage from StreamSource
                    //
                    BitmapImage bmp = new BitmapImage();
                    bmp.BeginInit();
                    bmp.StreamSource = baos;
                    bmp.EndInit();

                    image.wpfImage = bmp;
                }));


                //
                // Return our BitmapSource WPF object that was just created
                //
                return image.wpfImage;
            }

            return null;
        }

        /// <summary>
        /// Lazily evaluated
        /// </summary>
        /// <returns>The GDI+ Image corresponding to this object</returns>
        ///
        public System.Drawing.Image gdiplusImage
        {
            get
            {
                // The null test runs the implicit conversion. A picture known only as WPF is
                // encoded to BMP and decoded into a GDI+ Bitmap, which is then cached. With
                // nothing set, the result stays null.
                if (_gdiplusImage == null && (BitmapSource) this != null)
                {
                    ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(delegate()
                    {
                        //
                        //  Create a BMP stream from the WPF BitmapSource
                        //
                        BmpBitmapEncoder bmpEncode = new BmpBitmapEncoder();
                        bmpEncode.Frames.Add(BitmapFrame.Create((BitmapSource)this));
                        MemoryStream baos = new MemoryStream();
                        bmpEncode.Save(baos);
                        baos.Flush();

                        // Create GDI+ Bitmap from the stream
                        baos.Position = 0;
                        _gdiplusImage = new Bitmap(baos);
                    }));
                }

                return _gdiplusImage;
            }
        }

        /// <summary>
        /// Lazily evaluated
        /// </summary>
        /// <returns>The GDI+ Bitmap corresponding to this object</returns>
        ///
        public Bitmap gdiplusBitmapImage
        {
            get
            {
                Bitmap bmp = null;

                // Builds a Bitmap only when the cached image is missing or is another Image type.
                // That Bitmap is not stored, so each such call encodes again.
                if (_gdiplusImage == null || !(_gdiplusImage is Bitmap))
                {
                    if ((BitmapSource)this != null)
                    {
                        ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(delegate()
                        {
                            //
                            //  Create a BMP stream from the WPF BitmapSource
                            //
                            BmpBitmapEncoder bmpEncode = new BmpBitmapEncoder();
                            bmpEncode.Frames.Add(BitmapFrame.Create((BitmapSource)this));
                            MemoryStream baos = new MemoryStream();
                            bmpEncode.Save(baos);
                            baos.Flush();

                            // Create GDI+ Bitmap from the stream
                            baos.Position = 0;
                            bmp = new Bitmap(baos);
                        }));
                    }
                }

                // A cached Bitmap is returned as is, with no copy.
                if (_gdiplusImage is Bitmap)
                    bmp = (Bitmap)_gdiplusImage;

                return bmp;
            }

        }

        public void SetSource(System.Drawing.Image gdiplusImage)
        {
            this._gdiplusImage = gdiplusImage;
        }

        // CONSTRUCTOR

        public BufferedImage()
        {
        }

        /// <summary>
        /// Pixels are row-major with bmpWidth ints per row, so on a 100-pixel-wide image x=5, y=2
        /// is index 205. Clipping uses wpfImage's size: with height 100, y=90 and height 20, the
        /// height becomes 10. Each pixel gets color.XF6bq() with its top byte forced to 0xff.
        /// Changes stay in the PixelBuffer until Flush.
        /// </summary>
        public void fillRect(int x, int y, int width, int height, OZColor color)
        {
            PixelBuffer px = this.Pixels;
            // The height is clipped to the bottom edge and the width to the right edge. Each pixel
            // write is caught on its own, so an index outside the buffer skips that pixel and the
            // fill goes on.
            if (wpfImage.PixelHeight < y + height)
            {
                height = wpfImage.PixelHeight - y;
            }
            int bmpWidth = wpfImage.PixelWidth;
            if (bmpWidth < x + width)
            {
                width = bmpWidth - x;
            }
            for (int i = 0; i < height; i++)
                for (int j = 0; j < width; j++)
                {
                    try
                    {
                        px[bmpWidth * (y + i) + (x + j)] = (color.XF6bq() | unchecked((int)0xff000000));
                    }
                    catch (Exception)
                    {
                    }
                }
        }

        /// <summary>
        /// Creates an empty bitmap of the given size and pixel type
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="type"></param>
        public BufferedImage(int width, int height, int type)
        {
            if (wpfBitmap == null)
            {
                // A type other than TYPE_ARGB or TYPE_RGB creates no bitmap, which leaves both
                // wpfBitmap and wpfImage null. Both formats are created at 72 DPI.
                if (type == TYPE_ARGB)
                    wpfBitmap = new WriteableBitmap(width, height, 72, 72, PixelFormats.Bgra32, null);
                else if (type == TYPE_RGB)
                    wpfBitmap = new WriteableBitmap(width, height, 72, 72, PixelFormats.Bgr24, null);
            }

            wpfImage = wpfBitmap;
        }

        public BufferedImage(int width, int height)
            : this(width, height, TYPE_ARGB)
        {
        }

        #region ACCESSORS

        /// <summary>
        /// Writes buffered pixel edits back into wpfBitmap. If no GDI+ image is cached yet, it then
        /// builds one from the current bitmap. It does nothing when Pixels was never read.
        /// </summary>
        public void Flush()
        {
            if (_pixels != null)
            {
                _pixels.Flush();
                if (_gdiplusImage == null && (BitmapSource)this != null)
                {
                    BmpBitmapEncoder bmpEncode = new BmpBitmapEncoder();
                    bmpEncode.Frames.Add(BitmapFrame.Create((BitmapSource)this));
                    MemoryStream baos = new MemoryStream();
                    bmpEncode.Save(baos);
                    baos.Flush();

                    baos.Position = 0;
                    _gdiplusImage = new Bitmap(baos);
                }
            }
        }

        #endregion // ACCESSORS

        /// <summary>
        /// 
        /// </summary>
        /// <param name="streamSource"></param>
        public void SetSource(System.IO.Stream streamSource)
        {
            // The decode runs on the UI thread and replaces wpfImage only. Any existing wpfBitmap
            // is still returned first by the BitmapSource conversion.
            ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(delegate()
            {
                BitmapImage wpfbmp = new BitmapImage();

                wpfbmp.BeginInit();
                wpfbmp.StreamSource = streamSource;
                wpfbmp.EndInit();

                wpfImage = wpfbmp;
            }));
        }

        /// <summary>
        /// Prefers the GDI+ width and returns -1 when neither form exists; otherwise it reads
        /// wpfImage's pixel width on the UI thread.
        /// </summary>
        public int getWidth()
        {
            if (_gdiplusImage != null)
                return _gdiplusImage.Width;
            else if (wpfImage == null)
                return -1;

            int width = -1;
            ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(delegate()
                {
                    width = wpfImage.PixelWidth;
                }));

            return width;
        }

        /// <summary>
        /// Same order as getWidth: GDI+ height, then -1, then wpfImage read on the UI thread.
        /// </summary>
        public int getHeight()
        {
            if (_gdiplusImage != null)
                return _gdiplusImage.Height;
            else if (wpfImage == null)
                return -1;

            int height = -1;
            ViewerContext.InvokeUI(new ViewerContext.InvokeUIDelegate(delegate()
                {
                    height = wpfImage.PixelHeight;
                }));

            return height;
        }

        public int Width { get { return getWidth(); } }

        public int Height { get { return getHeight(); } }

        /// <summary>
        /// On first use, copies wpfImage into a writable bitmap if none exists and reads all its
        /// pixels into a new PixelBuffer. Later calls return the same buffer without rereading,
        /// even after updateGraphics replaces wpfBitmap.
        /// </summary>
        public PixelBuffer Pixels
        {
            get
            {
                if (wpfBitmap == null)
                {
                    wpfBitmap = new WriteableBitmap(wpfImage);
                }

                if (_pixels == null)
                {
                    _pixels = new PixelBuffer(wpfBitmap);
                    _pixels.Read();
                }

                return _pixels;
            }
        }

        /// <summary>
        /// Creates the OZGraphics once, over a UIPanel with no layout manager and the bitmap's
        /// pixel size. Returns null while no writable bitmap exists and none was created before.
        /// </summary>
        public OZGraphics getGraphics()
        {
            if (_graphics == null && wpfBitmap != null)
            {
                UIPanel nPanel = new UIPanel();
                nPanel.setLayout(null);
                nPanel.setSize(wpfBitmap.PixelWidth, wpfBitmap.PixelHeight);

                _graphics = new OZGraphics(nPanel);
            }

            return _graphics;
        }

        public OZGraphics XYuq()
        {
            return getCanvasGraphics();
        }

        /// <summary>
        /// The graphics to draw into the bitmap with (createGraphics).
        /// </summary>
        public OZGraphics XOscq()
        {
            return getGraphics();
        }

        public BitmapSource XQscq()
        {
            return getWPFGraphics();
        }

        public OZGraphics getCanvasGraphics()
        {
            if (_graphics != null)
                return _graphics;

            return getGraphics();
        }

        public void updateGraphics()
        {
            updateGraphics(96, 96);
        }

        /// <summary>
        /// With a writable bitmap, arranges _graphics.xl3cQ at its own width and height, then
        /// renders it into a Pbgra32 target of the bitmap's size at the given DPI. The render
        /// becomes wpfRenderedBitmap, and a writable copy of it replaces wpfBitmap and wpfImage.
        /// Otherwise a GDI+ image is passed through BMP into the same three fields. With neither
        /// form set, all fields keep their values.
        /// </summary>
        private void updateGraphics(int dpiX, int dpiY)
        {
            if (wpfBitmap != null)
            {
                //
                //  Render the Component to a WPF Bitmap object
                //
                getGraphics();
                RenderTargetBitmap rBit = new RenderTargetBitmap((wpfBitmap as BitmapSource).PixelWidth, (wpfBitmap as BitmapSource).PixelHeight, dpiX, dpiY, PixelFormats.Pbgra32);
                _graphics.xl3cQ.Arrange(new Rect(0, 0, _graphics.xl3cQ.Width, _graphics.xl3cQ.Height));
                rBit.Render(_graphics.xl3cQ as Visual);

                wpfRenderedBitmap = rBit;
                wpfBitmap = new WriteableBitmap(wpfRenderedBitmap);

                wpfImage = wpfBitmap;

                return;
            }

            if (_gdiplusImage != null)
            {
                MemoryStream baos = new MemoryStream();
                _gdiplusImage.Save(baos, System.Drawing.Imaging.ImageFormat.Bmp);

                BitmapImage wpfbmp = new BitmapImage();
                wpfbmp.BeginInit();
                wpfbmp.StreamSource = baos;
                wpfbmp.EndInit();

                wpfRenderedBitmap = wpfbmp;
                wpfBitmap = new WriteableBitmap(wpfRenderedBitmap);

                wpfImage = wpfBitmap;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="theta"></param>
        public void setRatation(int theta)
        {
            // 0, 360 and any value outside 1..359 turn rotation off, while 90 sets _angle to 90.
            // An angle set earlier stays in _angle but is ignored while rotation is off.
            if (theta <= 0 || theta >= 360)
            {
                _rotate = false;
            }
            else
            {
                _rotate = true;
                _angle = theta;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="bf"></param>
        /// <returns></returns>
        private BitmapSource rotate(BitmapSource bf)
        {
            // TransformedBitmap turns the whole image, so its pixel size follows the turn: 200x50
            // rotated by 90 becomes 50x200.
            if (_rotate)
            {
                RotateTransform rotateTransformation = new RotateTransform();
                rotateTransformation.Angle = _angle;

                bf = new TransformedBitmap(bf, rotateTransformation);
            }

            return bf;
        }

        public BitmapSource getWPFGraphics()
        {
            updateGraphics();

            // Renders at 96 DPI and wraps the possibly rotated render in a BitmapFrame.
            return BitmapFrame.Create(rotate(wpfRenderedBitmap));
        }

        public BitmapSource getCanvasBitmap(int dpiX, int dpiY)
        {
            updateGraphics(dpiX, dpiY);

            // Uses four bytes per pixel, matching the Pbgra32 render target: a width of 200 gives
            // an 800-byte stride, and a height of 50 then gives a 40000-byte copy. The copy is
            // rebuilt with the requested DPI before rotation.
            int stride = wpfRenderedBitmap.PixelWidth * 4;
            byte[] pixelData = new byte[stride * wpfRenderedBitmap.PixelHeight];
            wpfRenderedBitmap.CopyPixels(pixelData, stride, 0);

            BitmapSource bf =
            BitmapSource.Create(wpfRenderedBitmap.PixelWidth, wpfRenderedBitmap.PixelHeight,
            dpiX, dpiY, wpfRenderedBitmap.Format,
            wpfRenderedBitmap.Palette, (Array) pixelData, stride);

            return BitmapFrame.Create(rotate(bf));
        }

        public static System.Drawing.Imaging.ImageCodecInfo GetEncoderInfo(String mimeType)
        {
            // Searches the installed GDI+ encoders in order for an exact MIME string match;
            // returns null when none matches.
            int j;
            System.Drawing.Imaging.ImageCodecInfo[] encoders;
            encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            for (j = 0; j < encoders.Length; j++)
            {
                if (encoders[j].MimeType == mimeType)
                    return encoders[j];
            }
            return null;
        }

        public static void saveJpg_gdiplus(System.Drawing.Image gdiplusImage, Stream outputStream, int nQuality)
        {
            // A single parameter, JPEG quality, is passed as a long; GDI+ reads it on a 0 to 100
            // scale.
            System.Drawing.Imaging.EncoderParameters encoderParams = new System.Drawing.Imaging.EncoderParameters(1);
            System.Drawing.Imaging.EncoderParameter qualityParam = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)nQuality);
            encoderParams.Param[0] = qualityParam;

            gdiplusImage.Save(outputStream, GetEncoderInfo("image/jpeg"), encoderParams);
        }

        /// <summary>
        /// Holds one int per pixel of the bitmap in row order. Read copies the whole bitmap in, and
        /// Flush writes it all back only after an indexer write has set _dirty.
        /// </summary>
        internal class PixelBuffer
        {
            private WriteableBitmap _bitmap;
            private int[] _buffer;

            public PixelBuffer(WriteableBitmap bitmap)
            {
                _bitmap = bitmap;
                _buffer = new int[bitmap.PixelWidth * bitmap.PixelHeight];
            }

            public void Read()
            {
                // Copies the whole bitmap using its back-buffer stride; with Bgra32 the stride is
                // width*4 bytes, so each int is one pixel.
                _bitmap.CopyPixels(_buffer, _bitmap.BackBufferStride, 0);
                _dirty = false;
            }

            private bool _dirty;

            public void Flush()
            {
                if (_dirty)
                {
                    // Overwrites the full bitmap area from the array in one call.
                    _bitmap.WritePixels(new Int32Rect(0, 0, _bitmap.PixelWidth, _bitmap.PixelHeight), _buffer, _bitmap.BackBufferStride, 0);
                    _dirty = false;
                }
            }

            public int length()
            {
                return _buffer.Length;
            }

            /// <summary>
            /// Writes through this indexer mark the buffer dirty so that Flush copies it back.
            /// </summary>
            public int this[int index]
            {
                get
                {
                    return _buffer[index];
                }
                set
                {
                    _buffer[index] = value;
                    _dirty = true;
                }
            }

            /// <summary>
            /// Returns the live array. Writes made through it do not set _dirty, so Flush skips
            /// them unless the indexer is also used.
            /// </summary>
            internal int[] getBuffer()
            {
                return _buffer;
            }

            /// <summary>
            /// Replaces the array without changing _dirty. Flush writes it over the bitmap's full
            /// area, which takes at least width*height ints.
            /// </summary>
            internal void setBuffer(int[] newBuffer)
            {
                _buffer = newBuffer;
            }
        }

    }
}
