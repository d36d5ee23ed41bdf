using System;
using System.Windows;
using System.Drawing;
using System.IO;

    internal
    class OZBitmap : IDisposable
    {
        /// <summary>
        /// Refer here http : //msdn.microsoft.com/library/default.asp?url=/library/en-us/gdi/bitmaps_9q57.asp
        /// </summary>
        private Bitmap m_bitmap	= null;										// System.Imaging.Bitmap Handle
        private Graphics m_graphics	= null;										// System.Drawing.Graphics Handle
        private Graphics m_HandleGraphics	= null;							// the Graphics of HDC
        private bool m_32bppArgb = false;										// Flag indicating 32bbp or not        
        protected bool m_Disposed = false;
        private IntPtr m_HandleBitmap	= System.IntPtr.Zero;						// the HDC of the bitmap

        /// <summary>
        /// This constructor draws through a Graphics made from a device context over a 24bpp
        /// bitmap; that HDC stays acquired until X55bq releases it.
        /// </summary>
        public OZBitmap(int width, int height, int color) 
        {
            m_bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            m_HandleGraphics = Graphics.FromImage(m_bitmap);
            m_HandleBitmap = m_HandleGraphics.GetHdc();
            // Drawing through the HDC Graphics, rather than m_HandleGraphics, lets GDI drawing
            // code and this Graphics share the same device context.
            m_graphics = Graphics.FromHdc(m_HandleBitmap);

            SolidBrush brush = new SolidBrush(OZCanvasDC.MakeARGB(color));
            m_graphics.FillRectangle(brush, 0, 0, width, height);
        }
        public OZBitmap(int width, int height) 
        {         
            // 32bpp appears to work fine on most displays, however 
            // it might be a good idea to check the color
            // depth and deal with it accordingly.
            m_bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            m_graphics = Graphics.FromImage(m_bitmap);
            m_32bppArgb = true;
        }

        public Graphics X65bq() 
        {
            return m_graphics;
        }

        /// <summary>
        /// The bitmap's contents are only complete after the drawing Graphics is disposed and the
        /// HDC is released, and afterwards X65bq returns null, so this call is
        /// one-time.
        /// </summary>
        public Bitmap X55bq() 
        {
            m_graphics.Dispose();
            m_graphics = null;
            
            if (m_HandleGraphics != null)
            {
                m_HandleGraphics.ReleaseHdc(m_HandleBitmap);
                m_HandleGraphics.Dispose();
                m_HandleGraphics = null;
            }
            return m_bitmap;
        }

        public System.Windows.Controls.Image GetImage(int x, int y)
        {
          Bitmap _bitmap = X55bq();

          System.IO.MemoryStream stream = new System.IO.MemoryStream();
          if (m_32bppArgb) {
            // 32bpp bitmaps are saved as PNG so their alpha survives; 24bpp ones are saved as BMP.
            _bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
          } else {
            _bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
          }
          stream.Position = 0;

          System.Windows.Media.Imaging.BitmapImage img = new System.Windows.Media.Imaging.BitmapImage();
  
          // Now we need to load memory stream in picture
          // first start the loading process
          img.BeginInit();
          // specify source stream
          img.StreamSource = stream;
          // finish the loading process
          img.EndInit();

          System.Windows.Controls.Image i = new System.Windows.Controls.Image();
          i.Source = img;
          i.Margin = new Thickness(x, y, 0, 0);
          i.Width = _bitmap.Width;
          i.Height = _bitmap.Height;

          // The GDI+ bitmap is disposed here, so this OZBitmap cannot be used after GetImage.
          _bitmap.Dispose();

          return i;
        }

        public virtual void Dispose()
        {
          if (!m_Disposed)
          {
              if (m_graphics != null)
              {
                  m_graphics.Dispose();
                  m_graphics = null;
                  if (m_HandleGraphics != null)
                  {
                      m_HandleGraphics.ReleaseHdc(m_HandleBitmap);
                      m_HandleGraphics.Dispose();
                      m_HandleGraphics = null;
                  }
                  if (m_bitmap != null)
                  {
                      m_bitmap.Dispose();
                      m_bitmap = null;
                  }
              }
              m_Disposed = true;
          }
        }

        //==================================================
        // 8bbp Gray Image
        //==================================================
        public static Bitmap get8bppGray(Bitmap source)
        {
          Bitmap gray = null;
          gray = new Bitmap(source.Width, source.Height, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
          System.Drawing.Imaging.ColorPalette pal = gray.Palette;
          // An identity grayscale palette makes each byte value its own gray level, with index f
          // mapping to RGB(f,f,f).
          for(int f=0;f<256;f++)
              pal.Entries[f]=Color.FromArgb(255, f, f, f); 
          gray.Palette = pal;
          System.Drawing.Imaging.BitmapData sourceData = source.LockBits(
                          new Rectangle(0, 0, source.Width, source.Height), 
                          System.Drawing.Imaging.ImageLockMode.ReadOnly, 
                          source.PixelFormat);
          System.Drawing.Imaging.BitmapData graydata = gray.LockBits(
                          new Rectangle(0, 0, source.Width, source.Height), 
                          System.Drawing.Imaging.ImageLockMode.WriteOnly, 
                          gray.PixelFormat); 
          int nOffsetSource = sourceData.Stride;    // advance 
          int nOffsetDest = graydata.Stride;

          unsafe 
          {       
              // The loop assumes 3 bytes per source pixel. In GDI+ byte order that is blue, green,
              // red, so the 0.114 weight goes on the blue byte and 0.299 on the red byte.
              byte* pSource = (byte*)sourceData.Scan0.ToPointer(); // 24bpp
              byte* pGray = (byte*)graydata.Scan0.ToPointer();           // 8bpp
             
              int nWidth = source.Width;
              for (int j=0;j<source.Height;j++) {
                  int b=0;
                  for (int i=0;i<nWidth;i++) {
                      // Stride is used per row because rows are padded; for example, a 10-pixel
                      // 24bpp row uses 30 bytes but has a stride of 32.
                      pGray[j*nOffsetDest+i] = (byte)((0.114f * 
                        pSource[j*nOffsetSource+b] + 0.587f * 
                        pSource[j*nOffsetSource+b+1] + 0.299f * 
                        pSource[j*nOffsetSource+b+2]));
                      b+=3;
                  }
              }
          }

          source.UnlockBits(sourceData);
          gray.UnlockBits(graydata);          
          return gray;
        }

        //==================================================
        // 1bbp Image
        //==================================================
        public static Bitmap get1bppMono(Bitmap source)
        {
          Bitmap gray = null;
          gray = new Bitmap(source.Width, source.Height, System.Drawing.Imaging.PixelFormat.Format1bppIndexed);       
          System.Drawing.Imaging.ColorPalette pal = gray.Palette;
          pal.Entries[0]=Color.FromArgb(255, 0, 0, 0); 
          pal.Entries[1]=Color.FromArgb(255, 255, 255, 255); 
          gray.Palette = pal;
          System.Drawing.Imaging.BitmapData sourceData = source.LockBits(
                          new Rectangle(0, 0, source.Width, source.Height), 
                          System.Drawing.Imaging.ImageLockMode.ReadOnly, 
                          source.PixelFormat);
          System.Drawing.Imaging.BitmapData graydata = gray.LockBits(
                          new Rectangle(0, 0, source.Width, source.Height), 
                          System.Drawing.Imaging.ImageLockMode.WriteOnly, 
                          gray.PixelFormat); 
          int nOffsetSource = sourceData.Stride;    // advance 
          int nOffsetDest = graydata.Stride;

          unsafe 
          {       
              byte* pSource = (byte*)sourceData.Scan0.ToPointer(); // 24bpp
              byte* pGray = (byte*)graydata.Scan0.ToPointer();           // 1bpp
             
              int nWidth = source.Width;
              byte bLast;
              for (int j=0;j<source.Height;j++) {
                  int b=0;
                  for (int i=0;i<nWidth;i++) {
                      // Eight pixels share one byte with the most significant bit first; pixel i
                      // sets bit 7-(i&7) in byte i>>3.
                      bLast = pGray[j*nOffsetDest+(i>>3)];
                      if ((int)(0.114f * pSource[j*nOffsetSource+b] + 
                        0.587f * pSource[j*nOffsetSource+b+1] + 
                        0.299f * pSource[j*nOffsetSource+b+2]) 
                        > 128 ) {
                        bLast |= (byte)(1<<(7-(i&7)));
                      }
                      pGray[j*nOffsetDest+(i>>3)] = bLast;
                      b+=3;
                  }
              }
          }
          source.UnlockBits(sourceData);
          gray.UnlockBits(graydata);
          return gray;
        }
        
    }
