/*
 * Draws report text and shapes either as WPF elements added to a Canvas or as GDI text on the
 * device context behind a System.Drawing.Graphics; the constructor chosen decides which of the two
 * is set up. Source coordinates become device pixels through stoz_x/stoz_y, which multiply by
 * m_DrawingZoom (zoom times DPI/72), then add the xOf/yOf offset and the m_xOrigin/m_yOrigin
 * origin. SelectFont creates a GDI font and keeps its handle in hBufferFont0 until the next
 * selection or CleanUp, which deletes it. UpdateTextFont copies the current font into mtb, and the
 * readyFont overloads read mtb to style TextBlocks, so UpdateTextFont must run before any canvas
 * text is drawn. The text paths branch on OZCDC.OZ_USE_CANVAS: when it is set, text becomes canvas
 * children; otherwise it goes through ExtTextOut.
 */
using System;
using zwhZ = oz.viewer.wpf.awt.ShapePath;
using zLhZ = oz.@internal.OZUnitLtoR;

//
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
////

using System.Drawing.Drawing2D;
using System.Printing;

internal partial class OZCanvasDC:OZCDC
	{
		/// <summary>
		/// Stock object index passed to GetStockObject; the stock font it returns is selected into
		/// the HDC so that the buffered font is no longer selected when it is deleted.
		/// </summary>
		private const int STOCK_SYSTEM_FIXED_FONT = 16;
		/// <summary>
		/// lfQuality value that SelectFont writes into the LOGFONT only when X2uq() returns false;
		/// otherwise the LOGFONT keeps its default quality.
		/// </summary>
		private const byte CLEARTYPE_QUALITY = 5;

		protected bool _isWPF;
		/// <summary>
		/// GDI+ surface behind the HDC paths; the canvas constructors leave it unset, so SelectFont
		/// and CleanUp skip their GDI work for those instances.
		/// </summary>
		public System.Drawing.Graphics _MyDC;
		/// <summary>
		/// Pen built by OZBasicDC_ApplyAntialiasing_s and disposed by UnapplyAntialiasing_s; it is
		/// null whenever those conditions are not all met.
		/// </summary>
		private System.Drawing.Pen currentDrawingPen;
		/// <summary>
		/// White brush, created only by the Graphics constructor when forDrawing is true.
		/// </summary>
		protected System.Drawing.SolidBrush m_White;
		protected System.Drawing.Region m_ClipRegion;
		private System.Drawing.Drawing2D.GraphicsPath m_GraphicsPath;
		/// <summary>
		/// Canvas font built by UpdateTextFont from xC2Q; its size is in device units, since stoz
		/// is applied to it.
		/// </summary>
		protected CanvasFont mtb;
		/// <summary>
		/// Device-unit shift that drawStringH converts back with ztos and adds to every text
		/// position reported to m_fig.
		/// </summary>
		protected int m_xMove;
		protected int m_yMove;
		/// <summary>
		/// When non-null, drawStringH reports each drawn string to it with cumulative per-character
		/// offsets in source units.
		/// </summary>
		public TextLineListener m_fig;
		protected System.Windows.Controls.Canvas m_Canvas;
		/// <summary>
		/// Container that receives all shapes and text through the CLIP property; every constructor
		/// and lazy creation path points it at m_Canvas.
		/// </summary>
		protected System.Windows.Controls.Canvas m_Clip;
		/// <summary>
		/// Current pen; readyPen turns it into a WPF stroke and ReadyNativePen into a
		/// System.Drawing.Pen.
		/// </summary>
		protected LinePen m_Pen;
		protected FillBrush m_Brush;
		/// <summary>
		/// GDI+ copies of m_Pen and m_Brush; each rebuild disposes the previous instance, and
		/// CleanUp disposes both.
		/// </summary>
		private System.Drawing.Pen m_nativePen;
		private System.Drawing.Brush m_nativeBrush;
		private zwhZ m_StateA;
		private zwhZ m_StateB;
		protected IImageListener m_ImgListener;
		/// <summary>
		/// zoom_ is the caller's zoom, and m_DrawingZoom is that zoom scaled by DPI/72; every
		/// stoz/ztos conversion uses m_DrawingZoom.
		/// </summary>
		protected double zoom_;
		protected double m_DrawingZoom;
		/// <summary>
		/// Offsets in device pixels, added after scaling by stoz_x/stoz_y and subtracted by
		/// ztos_x/ztos_y.
		/// </summary>
		protected double xOf;
		protected double yOf;
		protected int DPI;
		protected bool m_bForDrawing;
		private int m_nExtra1;
		private int m_nExtra2;
		protected bool bAntiAlias;
		private int m_xOrigin;
		private int m_yOrigin;
		private bool m_bState;
		private int m_nState;
		private zwhZ m_StateC;
		private System.Drawing.Drawing2D.GraphicsPath m_ClipPath;
		private System.Drawing.Point m_CurrentPoint;
		protected bool m_bFlag;

	   public System.Drawing.Graphics GetGraphics()
	{
		return _MyDC;
	}

#region Constructor,Destructor

		/// <summary>
		/// Canvas overloads without dpi pass dpi 72, zoom 1, no image listener and dctype 1 to the
		/// full canvas constructor.
		/// </summary>
		public OZCanvasDC(System.Windows.Controls.Canvas canvas,AlternativeFontManager pAlternativeFontManager, bool bAntialiasing, int nPlainFontSpacing, int nCompatibility, int fontdpi):this(canvas, pAlternativeFontManager,bAntialiasing,nPlainFontSpacing, nCompatibility, fontdpi,72,1, null,1)
		{
			
		}    // public OZBasicDC(...)

		public OZCanvasDC(System.Windows.Controls.Canvas canvas,AlternativeFontManager pAlternativeFontManager, bool bAntialiasing, int nPlainFontSpacing, int nCompatibility, int fontdpi,IImageListener imgListener, int n_dctype):this(canvas, pAlternativeFontManager,bAntialiasing,nPlainFontSpacing, nCompatibility, fontdpi,72,1, imgListener,n_dctype)

		

		{
			
		}    // public OZBasicDC(...)

			

		/// <summary>
		/// A dpi of 72 with zoom 1 makes m_DrawingZoom exactly 1, so source units map one-to-one to
		/// pixels.
		/// </summary>
		public OZCanvasDC(System.Windows.Controls.Canvas canvas,AlternativeFontManager pAlternativeFontManager, bool bAntialiasing, int nPlainFontSpacing, int nCompatibility, int fontdpi,int dpi):this(canvas, pAlternativeFontManager,bAntialiasing,nPlainFontSpacing, nCompatibility, fontdpi,dpi,1, null,1)
		{
			
		}    // public OZBasicDC(...)

		public OZCanvasDC(System.Windows.Controls.Canvas canvas,AlternativeFontManager pAlternativeFontManager, bool bAntialiasing, int nPlainFontSpacing, int nCompatibility, int fontdpi,int dpi, double nZoom):this(canvas, pAlternativeFontManager,bAntialiasing,nPlainFontSpacing, nCompatibility, fontdpi,dpi,nZoom, null,1)
		{
		}    // public OZBasicDC(...)

		public OZCanvasDC(System.Windows.Controls.Canvas canvas,AlternativeFontManager pAlternativeFontManager, bool bAntialiasing, int nPlainFontSpacing, int nCompatibility, int fontdpi,int dpi, double nZoom, IImageListener imgListener):this(canvas, pAlternativeFontManager,bAntialiasing,nPlainFontSpacing, nCompatibility, fontdpi,dpi,nZoom,imgListener,1)
		{
		}    // public OZBasicDC(...)
		
		/// <summary>
		/// Handle of the GDI font that SelectFont last created and selected; it is deleted before a
		/// replacement is stored, and again in CleanUp.
		/// </summary>
		private IntPtr hBufferFont0 =IntPtr.Zero;
		 protected bool _bRotateAfterRender = true;
		 protected bool _bPointZero = true;

		 /// <summary>
		 /// Read by OZBasicDC_ApplyAntialiasing_s; the 1-pixel pen is built only while this is
		 /// true.
		 /// </summary>
		 public bool bRoundPen = true;

		private IntPtr hBufferFont1 = IntPtr.Zero;
		private IntPtr hBufferFont2 = IntPtr.Zero;
		private IntPtr hBufferFont3 = IntPtr.Zero;

		/// <summary>
		/// Full canvas constructor: m_bForDrawing is true exactly when a canvas is given, and
		/// m_Clip starts as that canvas.
		/// </summary>
		public OZCanvasDC(System.Windows.Controls.Canvas canvas,AlternativeFontManager pAlternativeFontManager, bool bAntialiasing, int nPlainFontSpacing, int nCompatibility, int fontdpi,int dpi, double nZoom, IImageListener imgListener, int n_dctype):base(pAlternativeFontManager,n_dctype,nPlainFontSpacing,fontdpi)
		{
			m_xMove	=0; m_yMove	= 0; 	
			// Bit 1 of this value selects the character-by-character drawing branch of
			// drawStringH.
			xI2Q = nCompatibility;
		   if (canvas!=null)
			{
				m_Canvas = canvas;
				m_bForDrawing = true;
			}
			else
			{
				m_Canvas = null;
				m_bForDrawing = false;
			}
			m_ImgListener = imgListener;
			DPI		= dpi;
			// A DPI of 0 means "not given". With a canvas it is taken from OZSystemInfo.Xcgq()[0],
			// otherwise it falls back to 72, which makes m_DrawingZoom equal to zoom_.
			if (DPI == 0)
			{
				if (canvas != null)
				{
					DPI		= OZSystemInfo.Xcgq()[0];
				}
				else
				{
					DPI = 72;
				}
			}
			zoom_		= nZoom;
			// Example: zoom 1.5 at 96 DPI gives 1.5*96/72 = 2.0, so 10 source units become 20
			// pixels.
			m_DrawingZoom = zoom_*DPI/72.0d;
			xOf = 0.0d;
			yOf = 0.0d;
			m_Clip = m_Canvas;
			bAntiAlias = bAntialiasing;
			bRoundPen = true;
			m_fig = null;
			if (bAntiAlias)
				zyuZ.NOT_YET("OZBasicDC - Anti Aliasing");
			else
				zyuZ.NOT_YET("OZBasicDC - Anti Aliasing");
			_isWPF = false;
		}    // public OZBasicDC(...)

#region  private void ApplyAntiAliasing_s(...) or  private void applyAntiAliasing_s(...)
		/// <summary>
		/// Always clears currentDrawingPen without disposing it, so UnapplyAntialiasing_s must run
		/// before the next call. With antialiasing and bRoundPen on, a null pen and a brush
		/// present, it builds a 1-pixel pen in the brush colour with no anchors and round joins.
		/// The brush must be a SolidBrush, or the cast throws. _MyDC must be non-null when
		/// bAntiAlias is true.
		/// </summary>
		private void OZBasicDC_ApplyAntialiasing_s(bool bNULLPen, System.Drawing.Brush nativeBrush)
		{
			  currentDrawingPen = null;
			if (bAntiAlias)
			{
				_MyDC.SmoothingMode = SmoothingMode.AntiAlias;
				if (bRoundPen)
				{
					if (bNULLPen && nativeBrush != null)
					{
						System.Drawing.Color clr = ((System.Drawing.SolidBrush)nativeBrush).Color;
						currentDrawingPen = new System.Drawing.Pen(clr, 1);
						currentDrawingPen.SetLineCap(LineCap.NoAnchor, LineCap.NoAnchor, DashCap.Flat);
						currentDrawingPen.LineJoin = LineJoin.Round;
					}
				}
			}
		}    // private void ApplyAntiAliasing_s(...)/private void applyAntiAliasing_s(...)

#endregion  private void ApplyAntiAliasing_s(...)/private void applyAntiAliasing_s(...)

#region private void unApplyAntiAliasing_s()/private void unapplyAntiAliasing_s()
		/// <summary>
		/// Counterpart of OZBasicDC_ApplyAntialiasing_s: smoothing goes back to None and the
		/// temporary pen is disposed; does nothing when _MyDC is null.
		/// </summary>
		private void UnapplyAntialiasing_s()
		{
			if (_MyDC != null)
			{
				_MyDC.SmoothingMode = SmoothingMode.None;
				if (currentDrawingPen != null)
				{ 
					currentDrawingPen.Dispose();
					currentDrawingPen = null;
				}
			}

		}    // private void unApplyAntiAliasing_s()
#endregion private void unApplyAntiAliasing_s()/private void unapplyAntiAliasing_s()


		public static System.Drawing.Color MakeARGB (byte a, byte r, byte g, byte b)
		{
			return System.Drawing.Color.FromArgb(a,r,g,b);
		}

		/// <summary>
		/// Takes the red, green and blue bytes from a packed colour through zyuZ and forces full
		/// opacity; the next overload takes the alpha from the caller.
		/// </summary>
		public static System.Drawing.Color MakeARGB (int rgb)
		{
			return MakeARGB ((byte)0xFF, (byte)zyuZ.GetRValue(rgb), (byte)zyuZ.GetGValue(rgb), (byte)zyuZ.GetBValue(rgb));
		}

		public static System.Drawing.Color MakeARGB (byte a, int rgb)
		{
			return MakeARGB (a, (byte)zyuZ.GetRValue(rgb), (byte)zyuZ.GetGValue(rgb), (byte)zyuZ.GetBValue(rgb));
		}




		public OZCanvasDC(AlternativeFontManager pAlternativeFontManager,
			bool forDrawing, bool bAntialiasing, System.Drawing.Graphics graphics, int nPlainFontSpacing, int nCompatibility, int fontdpi):this(pAlternativeFontManager,forDrawing,bAntialiasing,graphics,nPlainFontSpacing, nCompatibility, fontdpi,72,1, null,1)
		
		{
		}    // public OZBasicDC(...)    
		public OZCanvasDC(AlternativeFontManager pAlternativeFontManager,
			bool forDrawing, bool bAntialiasing, System.Drawing.Graphics graphics, int nPlainFontSpacing, int nCompatibility, int fontdpi, int dpi, double nZoom, IImageListener imgListener)
			: this(pAlternativeFontManager, forDrawing, bAntialiasing, graphics, nPlainFontSpacing, nCompatibility, fontdpi, dpi, nZoom, imgListener, 1)
		{
		}


		/// <summary>
		/// Full Graphics constructor. When graphics is null, a 10x10 24bpp bitmap surface is
		/// created, so _MyDC is never null afterwards and a DPI of 0 always resolves through
		/// OZSystemInfo.Xcgq()[0].
		/// </summary>
		public OZCanvasDC(AlternativeFontManager pAlternativeFontManager,
			bool forDrawing, bool bAntialiasing, System.Drawing.Graphics graphics, int nPlainFontSpacing, int nCompatibility, int fontdpi,
			int dpi, double nZoom, IImageListener imgListener, int n_dctype):base(pAlternativeFontManager,n_dctype,nPlainFontSpacing,fontdpi)
		{
			m_xMove = 0;
			m_yMove = 0;
			xI2Q = nCompatibility;
			if (graphics != null)
			{
				_MyDC = graphics;
			}
			else
			{
				_MyDC = System.Drawing.Graphics.FromImage((System.Drawing.Image)new System.Drawing.Bitmap(10,10,System.Drawing.Imaging.PixelFormat.Format24bppRgb));
			}	
			m_ImgListener = imgListener;
			DPI = dpi;
			if (DPI == 0)
			{
				if (_MyDC != null)
				{
					DPI = OZSystemInfo.Xcgq()[0];
				}
				else
				{
					DPI = 72;
				}
			}
			m_bForDrawing = forDrawing;
			zoom_ = nZoom;
			m_DrawingZoom = zoom_*DPI/72.0d;
			xOf = 0.0d;
			yOf = 0.0d;
			bAntiAlias = bAntialiasing;
			bRoundPen = true;
			m_fig = null;
			if (_MyDC != null)
			{
				// Only for drawing: smoothing is turned off, units are set to pixels, and the
				// white brush is created; a measuring-only instance keeps the surface's own
				// settings.
				if (forDrawing)
				{
					_MyDC.SmoothingMode = SmoothingMode.None;
					_MyDC.PageUnit = System.Drawing.GraphicsUnit.Pixel;
					m_White = new System.Drawing.SolidBrush(MakeARGB(0xff,0xff,0xff,0xff));
				}
			}
			_isWPF = false;
		}		// public OZBasicDC(...)
		 

#region protected void cleanUp()
		/// <summary>
		/// Selects the stock font first so that hBufferFont0 is no longer selected into the DC when
		/// DeleteObject runs, then releases the HDC before disposing pens and brushes. Setting
		/// _MyDC to null makes a second call do nothing.
		/// </summary>
		public void CleanUp()
		{
			if (_MyDC != null)
			{
				IntPtr hDC = _MyDC.GetHdc();
				IntPtr hStockFont = OZCDC.GetStockObject(STOCK_SYSTEM_FIXED_FONT);
				OZCDC.SelectObject(hDC, hStockFont);
				if (hBufferFont0 != IntPtr.Zero)
				{
					OZCDC.DeleteObject(hBufferFont0);
					hBufferFont0 = IntPtr.Zero;
				}
				_MyDC.ReleaseHdc(hDC);

				if (m_nativePen != null)
 					m_nativePen.Dispose();
				if (m_nativeBrush != null)
   					m_nativeBrush.Dispose();
				if (m_White != null)
   					m_White.Dispose();
			   _MyDC = null;
			}
		 }		 
 #endregion protected void cleanUp()

		 /// <summary>
		 /// Every call must be matched by ReleaseSafeMyHdc with the same handle; until then, _MyDC
		 /// should not be used for GDI+ drawing. Throws if _MyDC is null.
		 /// </summary>
		 public IntPtr GetSafeMyHdc()
		 {
			return _MyDC.GetHdc();
		 }

		 public void ReleaseSafeMyHdc(IntPtr hDC)
		 {
			  _MyDC.ReleaseHdc(hDC);
		 }


#endregion Constructor,Destructor

#region  CanvasUtils

		/// <summary>
		/// Lazily creates a canvas when none exists and OZ_USE_CANVAS is set, and points m_Clip at
		/// it as well; otherwise it can return null.
		/// </summary>
		public Canvas Canvas
		{
			get 
			{ 
				   if (m_Canvas == null && OZCDC.OZ_USE_CANVAS)
				   {
						m_Canvas = new Canvas();
					   m_Clip=	m_Canvas;
				   }		
				  return m_Canvas; 
			}
		}

		/// <summary>
		/// Same lazy creation as Canvas, but returns m_Clip; every shape and text helper below adds
		/// its element here.
		/// </summary>
		internal Canvas CLIP
		{
			get 
			{ 
				if (m_Canvas == null &&OZCDC.OZ_USE_CANVAS)
					{
						m_Canvas = new Canvas();
					   m_Clip=	m_Canvas;
					}
				return m_Clip;  
			}
		}


		/// <summary>
		/// Initializes current font. Replaces the this.font\n
		/// Returns the previous font.
		/// </summary>
		/// <param name="OZFont font"></param>
		public override OZCFont SelectFont(OZCFont ozfont)
		{
			OZCFont oldfont	= base.SelectFont(ozfont);
			if (_MyDC != null)
			{
				IntPtr hDC = _MyDC.GetHdc();
				if (ozfont == null)
				{
					IntPtr hStockFont = OZCDC.GetStockObject(STOCK_SYSTEM_FIXED_FONT);
					OZCDC.SelectObject(hDC, hStockFont);
					if (hBufferFont0 != IntPtr.Zero)
					{
						OZCDC.DeleteObject(hBufferFont0);
						hBufferFont0 = IntPtr.Zero;
					}
				}
				else
				{
					string name_ = ozfont.getName();

					if (xL2Q!=null) name_ = xL2Q.Lookup(ozfont.getName());
					name_ = OZCFont.s_getInternalFontName(name_,ozfont.XrDq());
				
					OZCDC.LOGFONT lf = new OZCDC.LOGFONT();
					lf.lfCharSet = OZCDC.DEFAULT_CHARSET;
				
					// A negative lfHeight asks GDI to match the character height rather than the
					// cell height; the size is first scaled to pixels by stoz.
					lf.lfHeight = -stoz(ozfont.getSize());
				
					lf.lfFaceName = name_;

					lf.lfItalic = ozfont.XnDq()?(byte)1:(byte)0;
					lf.lfWeight = ozfont.XmDq()?OZCDC.FW_BOLD:OZCDC.FW_NORMAL;
					
					if ( !X2uq() )
						lf.lfQuality = CLEARTYPE_QUALITY;
			
					IntPtr hFont = OZCDC.CreateFontIndirect(lf);
					OZCDC.SelectObject(hDC,hFont);
					if (hBufferFont0 != IntPtr.Zero)
					{
						OZCDC.DeleteObject(hBufferFont0);
						hBufferFont0 = IntPtr.Zero;
					}	
					hBufferFont0 = hFont;
					int nWidth = ozfont.getWidth();
					// The width is a percentage of the selected font's average character width.
					// Example: tmAveCharWidth 8 with width 150 gives round(12.0) = 12; widths
					// below 1 are raised to 1 before and after scaling.
					if (nWidth != 100)
					{
						if (nWidth < 1) nWidth = 1;

						OZCDC.TEXTMETRIC tm = new OZCDC.TEXTMETRIC();
						
						OZCDC.GetTextMetrics(hDC, out tm);

						lf.lfWidth = (int)zyuZ._round(tm.tmAveCharWidth * nWidth/100.0);

						if (lf.lfWidth < 1) lf.lfWidth = 1;
						
						// The widened font is selected before the previous one is deleted, so
						// the DC never holds a deleted font. Keep the order: create, select, delete.
						IntPtr hWideFont = OZCDC.CreateFontIndirect(lf);
						OZCDC.SelectObject(hDC, hWideFont);
						OZCDC.DeleteObject(hBufferFont0);
						hBufferFont0 = hWideFont;
					}
				}
				_MyDC.ReleaseHdc(hDC);
			}
			
			 
			return oldfont;
		}	// - public OZFont selectObject(OZFont font)




		


//---------------------------------------------------------------------/
		public void _drawString(IntPtr hDC, String text, double x , double y)
		{
			if (OZCDC.OZ_USE_CANVAS)
			{
				TextBlock tb = new TextBlock();
				readyFont(tb, text);
				tb.Margin = new Thickness(x, y + tb.FontFamily.Baseline - tb.FontSize, 0, 0);
				CLIP.Children.Add(tb);
			}
			else
				OZCDC.ExtTextOut(hDC, (int)x, (int)y, 0u , IntPtr.Zero,
					text, (uint)text.Length, null);
		}

		/// <summary>
		/// psw holds one device-pixel advance per character. On the canvas they go to
		/// CharSpacingText. On GDI with bCheckRtoL false and SystemInfo.XKgcq() true, the text is
		/// split into script runs by OZBidi.ScriptItemize, and each run is drawn separately;
		/// otherwise one ExtTextOut call is made, with RTL reading when bCheckRtoL is set.
		/// </summary>
		public void _drawString(IntPtr hDC, String text, double x , double y, int[] psw, bool bCheckRtoL, double radian)
		{
			if (OZCDC.OZ_USE_CANVAS)
			{
				CharSpacingText tb = new CharSpacingText();
				readyFont(tb, text, psw, bCheckRtoL);
				tb.Margin = new Thickness(x, y + tb.FontFamily.Baseline - tb.FontSize, 0, 0);
				CLIP.Children.Add(tb);
				return;
			}

			//-----------------------
			if (bCheckRtoL == false && SystemInfo.XKgcq())
			{
				oz.client.cdc.OZBidi.ScriptControl c = new oz.client.cdc.OZBidi.ScriptControl(); 
				oz.client.cdc.OZBidi.ScriptState s = new oz.client.cdc.OZBidi.ScriptState();
				oz.client.cdc.OZBidi.ScriptItem[] items = oz.client.cdc.OZBidi.ScriptItemize(text, c, s);

				int size = 0;
				// Runs advance along the text direction: x grows with cos and y falls with sin,
				// because device y points down. Example: radian 0 with a first run of widths 10,
				// 10 and 12 starts the second run at x+32.
				double cosval = System.Math.Cos(radian);
				double sinval = System.Math.Sin(radian);

				for (int i = 0; i < items.Length; i++)
				{
					int iCharPos = items[i].iCharPos;
					// Only items that start inside the text are drawn, so an item at text.Length
					// is skipped.
					if (iCharPos < text.Length)
					{

						int len = items[i + 1].iCharPos - iCharPos;

						// ExtTextOut is given the advances from this run onward, matching
						// text.Substring(iCharPos), of which only len characters are drawn.
						int[] psw_len = new int[psw.Length - iCharPos];
						Array.Copy(psw, iCharPos, psw_len, 0, psw_len.Length);

						OZCDC.ExtTextOut(hDC, (int)zyuZ._round(x + size * cosval), (int)zyuZ._round(y - size * sinval), 0u , IntPtr.Zero,
						text.Substring(iCharPos), (uint)len, psw_len);

						// The run width is added only when another item follows, since size is
						// read only by later runs.
						if (i + 1 < items.Length)
						{
							for (int j = 0; j < len; j++)
								size += psw[iCharPos + j];
						}
					}
				}

				return;
			}
			

			//----------------------
    		OZCDC.ExtTextOut(hDC, (int)x, (int)y, bCheckRtoL?OZCDC.ETO_RTLREADING:0u , IntPtr.Zero,
						text, (uint)text.Length, psw);
		}

		/// <summary>
		/// Canvas-only rotated text. The block is measured with unlimited space to get its natural
		/// size, and the rotation is centred on the block's middle; RotateTransform angles are in
		/// degrees. With ccw, the block is shifted left by its width and gets the same baseline
		/// adjustment as _drawString.
		/// </summary>
		private void _drawString(String text, double x , double y, bool ccw, double angle)
		{
			TextBlock tb = new TextBlock();
			readyFont(tb, text);
			
			tb.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
			Size size = new Size( tb.DesiredSize.Width, tb.DesiredSize.Height);
			double width = size.Width;
			double height = size.Height;
			TransformGroup tg = new TransformGroup();

			if (ccw == true)
				tb.Margin = new Thickness(x - width, y + tb.FontFamily.Baseline - tb.FontSize, 0, 0);
			else
				tb.Margin = new Thickness(x, y , 0, 0);
			RotateTransform rt = new RotateTransform();
			rt.Angle = angle;
			rt.CenterX = width / 2.0d;
			rt.CenterY = height / 2.0d;
			tg.Children.Add(rt);
			
			tb.RenderTransform = tg;

			CLIP.Children.Add(tb);
		}

//---------------------------------------------------------------------/

		

		private void _fillRect(int x , int y , int width , int height)
		{
			_fillRect(x, y, width , height, m_Brush);
		}

		/// <summary>
		/// Fill and outline share one Path. Unlike the fill-only overloads, the rectangle is offset
		/// by half a unit, so a stroke centred on its edge lines up with whole device pixels.
		/// </summary>
		private void _fillAndDrawRect(int x , int y , int width , int height)
		{
			Path path = new Path();

			path.Data = new RectangleGeometry() { Rect = new Rect(x+0.5, y+0.5, width, height) };
			readyBrush(path, m_Brush);
			readyPen(path, m_Pen);
			CLIP.Children.Add(path);
		}

		private void _fillRect(int x , int y , int width , int height, FillBrush brush)
		{
			Path path = new Path();

			path.Data = new RectangleGeometry() { Rect = new Rect(x, y, width, height) };
			readyBrush(path, brush);
			CLIP.Children.Add(path);
		}
		private void _fillRect(int x , int y , int width , int height, Color clr)
		{
			Path path = new Path();

			path.Data = new RectangleGeometry() { Rect = new Rect(x, y, width, height) };
			readyBrush(path, clr);
			CLIP.Children.Add(path);
		}
		/// <summary>
		/// A packed colour is always drawn fully opaque through readyBrush(Shape, int).
		/// </summary>
		private void _fillRect(int x , int y , int width , int height, int clr)
		{
			Path path = new Path();

			path.Data = new RectangleGeometry() { Rect = new Rect(x, y, width, height) };
			readyBrush(path, clr);
			CLIP.Children.Add(path);
		}

		private void _drawRect(int x , int y , int width , int height)
		{
			_drawRect(x, y, width , height, m_Pen);
		}

		private void _drawRect(int x , int y , int width , int height, LinePen pen)
		{
			Path path = new Path();

			path.Data = new RectangleGeometry() { Rect = new Rect(x, y, width, height) };
			readyPen(path, pen);
			CLIP.Children.Add(path);
		}

		private bool readyPen(Shape shape)
		{
			return readyPen(shape, m_Pen);
		}

		/// <summary>
		/// Returns false and leaves the shape without a stroke when the pen is null. The stroke
		/// alpha is fixed at 255 here, while ReadyNativePen takes its alpha from X3qq().
		/// </summary>
		private bool readyPen(Shape shape, LinePen pen)
		{
			if (pen == null) return false;
			int npenclr = pen.X4qq();
			shape.Stroke = new SolidColorBrush(Color.FromArgb(255,(byte)zyuZ.GetRValue(npenclr), (byte)zyuZ.GetGValue(npenclr), 
			(byte)zyuZ.GetBValue(npenclr)));
			shape.StrokeThickness = pen.XGCq();

			shape.StrokeStartLineCap = pen.Cap;
			shape.StrokeEndLineCap = pen.Cap;
			shape.StrokeLineJoin = pen.Join;
			shape.SnapsToDevicePixels = true;
			return true; 
		}

		/// <summary>
		/// Rebuilds mtb from the current font xC2Q through the same name lookup as SelectFont; it
		/// must run before readyFont, which dereferences mtb.
		/// </summary>
		public void UpdateTextFont()
		{
			   String name_ = xC2Q.getName();

			if (xL2Q!=null) name_ = xL2Q.Lookup(xC2Q.getName());
			name_ = OZCFont.s_getInternalFontName(name_,xC2Q.XrDq());
				
			   
			   mtb = new CanvasFont(name_, xC2Q.XjDq(), xC2Q.getSize());
			   mtb.setStyle(xC2Q.XjDq());
			   
			   mtb.setSize (stoz (xC2Q.getSize()) );
		}

		/// <summary>
		/// The per-character advances and the RTL flag are handed to CharSpacingText with the font
		/// and colour; the colour comes from xD2Q through OZColor.
		/// </summary>
		private void readyFont(CharSpacingText tb, String str, int[] psw, bool bCheckRtoL)
		{
			tb.FontFamily = mtb.x3vdQ;
			tb.FontSize = mtb.xUjbQ;
			tb.FontStyle = mtb.xTjbQ;
			tb.FontWeight = mtb.x5vdQ;
			tb.Foreground = new OZColor(xD2Q).XBtcq();
			tb.FontIndices = psw;
			tb.bCheckRtoL = bCheckRtoL;
			tb.Text = str;
		}

		private void readyFont(TextBlock tb, String str)
		{
			tb.FontFamily = mtb.x3vdQ;
			tb.FontSize = mtb.xUjbQ ;
			tb.FontStyle = mtb.xTjbQ;
			tb.FontWeight = mtb.x5vdQ;
			tb.Foreground = new OZColor(xD2Q).XBtcq();

			tb.Text = str;
		}


		/// <summary>
		/// A null m_Pen leaves m_nativePen null. The width is truncated to int, Round caps map to
		/// round and all other caps to NoAnchor, joins other than Round or Bevel keep the Pen
		/// default (Miter), and InsideFrame draws the pen inset.
		/// </summary>
		private void ReadyNativePen()
		{
			if (m_nativePen != null)
			{
				m_nativePen.Dispose();
				m_nativePen = null;
			}

			if (m_Pen != null)
			{
				m_nativePen = new System.Drawing.Pen(
					System.Drawing.Color.FromArgb(
					(int)((m_Pen.X3qq())), 
					(int)((byte)zyuZ.GetRValue(m_Pen.X4qq())),
					(int)((byte)zyuZ.GetGValue(m_Pen.X4qq())),
					(int)((byte)zyuZ.GetBValue(m_Pen.X4qq())))
					, (int)(m_Pen.XGCq()));

				if (m_Pen.Cap == PenLineCap.Round)
				{
					m_nativePen.SetLineCap(System.Drawing.Drawing2D.LineCap.Round,System.Drawing.Drawing2D.LineCap.Round,System.Drawing.Drawing2D.DashCap.Flat);		
				}
				else 
				{
					m_nativePen.SetLineCap(System.Drawing.Drawing2D.LineCap.NoAnchor,System.Drawing.Drawing2D.LineCap.NoAnchor,System.Drawing.Drawing2D.DashCap.Flat);
				}
				if (m_Pen.Join == PenLineJoin.Round)
					m_nativePen.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
				else if (m_Pen.Join == PenLineJoin.Bevel)
					m_nativePen.LineJoin = System.Drawing.Drawing2D.LineJoin.Bevel;

				if (m_Pen.InsideFrame)
				{
					m_nativePen.Alignment = System.Drawing.Drawing2D.PenAlignment.Inset;    
				}
			}
		}
		
		/// <summary>
		/// Disposes the previous brush, then builds a solid brush with its alpha from X3qq(); a
		/// null m_Brush leaves it null.
		/// </summary>
		private void ReadyNativeBrush()
		{
			if (m_nativeBrush != null)
			{
				m_nativeBrush.Dispose();
				m_nativeBrush = null;
			}
			if (m_Brush != null)
			{
				m_nativeBrush = new System.Drawing.SolidBrush(
					System.Drawing.Color.FromArgb(
					((int)m_Brush.X3qq()), 
					(int)((byte)zyuZ.GetRValue(m_Brush.X4qq())),
					(int)((byte)zyuZ.GetGValue(m_Brush.X4qq())),
					(int)((byte)zyuZ.GetBValue(m_Brush.X4qq()))));
			}
		}

		private bool readyBrush(Shape shape)
		{
			return readyBrush(shape, m_Brush);
		}


		/// <summary>
		/// Returns false and sets no fill for a null FillBrush; the alpha comes from X3qq(), and
		/// SnapsToDevicePixels is set on success, as in every readyBrush overload.
		/// </summary>
		private bool readyBrush(Shape shape, FillBrush color)
		{
			if (color == null) {
				return false;
			}
			int nbrclr = color.X4qq();
				shape.Fill = new SolidColorBrush(Color.FromArgb(color.X3qq(),(byte)zyuZ.GetRValue(nbrclr), (byte)zyuZ.GetGValue(nbrclr), 
				(byte)zyuZ.GetBValue(nbrclr)));
			shape.SnapsToDevicePixels = true;
			return true;
		}

		private bool readyBrush(Shape shape, int c)
		{
			shape.Fill = new SolidColorBrush(Color.FromArgb(0xFF,(byte)zyuZ.GetRValue(c), (byte)zyuZ.GetGValue(c), 
			(byte)zyuZ.GetBValue(c)));
			shape.SnapsToDevicePixels = true;
			return true;
		}

		private bool readyBrush(Shape shape, byte alpha, int c)
		{
			shape.Fill = new SolidColorBrush(Color.FromArgb(alpha,(byte)zyuZ.GetRValue(c), (byte)zyuZ.GetGValue(c), 
			(byte)zyuZ.GetBValue(c)));
			shape.SnapsToDevicePixels = true;
			return true;
		}

		private bool readyBrush(Shape shape, Color color)
		{
			shape.Fill = new SolidColorBrush(color);
			shape.SnapsToDevicePixels = true;
			return true;
		}






//---------------------------------------------------------------------/

//---------------------------------------------------------------------/
		public double GetZoom()
		{
			return zoom_;
		}

		public int GetDPI()
		{
			return DPI;
		}
#endregion CanvasUtils

#region CanvasSpecific
		/// <summary>
		/// Offsets are in device pixels, added after scaling; for example, an offset of 10 moves
		/// every converted x by 10 pixels whatever the zoom.
		/// </summary>
		public void SetOffSetX(double x)
		{
			xOf = x;
		}

		public void SetOffSetY(double y)
		{
			yOf = y;
		}

		/// <summary>
		/// Example: m_DrawingZoom 1.333 (zoom 1 at 96 DPI), size 72, xOf 10, origin 0 gives
		/// round(96+10) = 106.
		/// </summary>
		public override int stoz_x(double size)
		{
				return (int)zyuZ._round ((size * m_DrawingZoom + xOf)) + m_xOrigin;
		}

		public override int stoz_y(double size)
		{
				return (int)zyuZ._round ((size * m_DrawingZoom  + yOf)) + m_yOrigin;
		}

		/// <summary>
		/// Same mapping as stoz_x without rounding, for float-precision drawing.
		/// </summary>
		public override float stoz_x_(double size)
		{
				return (float) (size * m_DrawingZoom + xOf) + m_xOrigin;
		}

		public override float stoz_y_(double size)
		{
				return (float) (size * m_DrawingZoom  + yOf) + m_yOrigin;
		}

		/// <summary>
		/// Scales a length only; no offset or origin is added, so it suits widths and font sizes.
		/// </summary>
		public override int stoz(double size)
		{ 
					return (int) zyuZ._round ((size * m_DrawingZoom)); 
		}

//-------------------------------i  Original  ------------------------
		public override double ztos(int size)
		{ 
			// Inverse of stoz for lengths; ztos_x/ztos_y also remove xOf/yOf but not
			// m_xOrigin/m_yOrigin, so they invert stoz_x/stoz_y only while that origin is zero.
			return (size/m_DrawingZoom); 
		}

		public double ztos_x(int size)
		{ 
			return (size - xOf)/ m_DrawingZoom; 
		}

		public double ztos_y(int size)
		{ 
			return (size - yOf)/ m_DrawingZoom; 
		}
//-------------------------------f Original  ------------------------

		public  override double get_dc_scale()
		{ 
			return m_DrawingZoom; 
		}

		public  override double get_x_dc_offset()
		{ 
			return xOf; 
		}

		public  override double get_y_dc_offset()
		{ 
			return yOf; 
		}
		
		/// <summary>
		/// xFibQ and xEibQ are converted with stoz_y, and xCibQ and xDibQ with stoz_x.
		/// </summary>
		protected   IntRect stoz_r (zbjZ lpRect)
		{
			return new IntRect()
				{
					  xFibQ = stoz_y (lpRect.xFibQ),
					  xCibQ = stoz_x (lpRect.xCibQ),
					  xDibQ = stoz_x (lpRect.xDibQ) ,
					  xEibQ = stoz_y (lpRect.xEibQ)
				};
		}
		  

		protected   IntPoint stoz_p (zajZ point)
		{
			return new IntPoint (stoz_x (point.xT3Q), stoz_y (point.xU3Q));
		}

		/// <summary>
		/// Clears the collection, then adds nCount converted points, each shifted by half a pixel;
		/// nCount must not exceed the array length.
		/// </summary>
		protected void stoz_pp (zajZ[] point, PointCollection points, int nCount)
		{
			points.Clear();
			for (int i = 0; i < nCount; i++)
			{
				points.Add(new Point(stoz_x(point[i].xT3Q) + 0.5, stoz_y(point[i].xU3Q) + 0.5));
			}
		}

		/// <summary>
		/// The closed check compares source coordinates. When the first and last points differ, a
		/// copy of the first converted point is appended, so 3 open points give 4 results. nCount
		/// must be at least 1.
		/// </summary>
		protected IntPoint[] stoz_pp_close (zajZ[] src, int nCount)
		{
			if (src[0].xT3Q == src[nCount-1].xT3Q 
				&& src[0].xU3Q == src[nCount-1].xU3Q)
			{
				IntPoint[] dst = new IntPoint[nCount];
				for (int i = 0; i < nCount; i++)
				{
					dst[i] = new IntPoint (stoz_x (src[i].xT3Q),
					stoz_y (src[i].xU3Q));
				}
				return dst;
			}
				{
					IntPoint[] dst = new IntPoint[nCount + 1];
					for (int i = 0; i < nCount; i++)
					{
						dst[i] = new IntPoint (stoz_x (src[i].xT3Q),
							stoz_y (src[i].xU3Q));
					}
					dst[nCount ] = new IntPoint (dst[0].xT3Q , dst[0].xU3Q );
					return dst;
				}
	}
		/// <summary>
		/// Scales all four fields with stoz, without offset or origin, unlike stoz(IntRect).
		/// </summary>
		protected IntRect stoz_(IntRect lpRect)
		{
				return new IntRect()
				{
					  xFibQ = stoz (lpRect.xFibQ),
					  xCibQ = stoz (lpRect.xCibQ),
					  xDibQ = stoz (lpRect.xDibQ),
					  xEibQ = stoz (lpRect.xEibQ)
				};
		}
		/// <summary>
		/// Returns its input unchanged.
		/// </summary>
		protected double adjust_print(double v)
		{
			return v;
		}
		protected IntRect stoz(IntRect lpRect)
		{
				return new IntRect()
				{
					  xFibQ = stoz_y (lpRect.xFibQ),
					  xCibQ = stoz_x (lpRect.xCibQ),
					  xDibQ = stoz_x (lpRect.xDibQ),
					  xEibQ = stoz_y (lpRect.xEibQ)
				};
		}

		/// <summary>
		/// Empty strings draw nothing, and one character is drawn directly. When bit 1 of xI2Q is
		/// set and xz2Q is true, each character is drawn on its own, advancing by GetCharExtent
		/// plus spacing in source units. Otherwise drawLineString fills pwsz with device advances
		/// and returns the RTL flag. When m_fig is set, the offsets reported to it are cumulative,
		/// in source units.
		/// </summary>
		protected void drawStringH(IntPtr hDC, String str, double x , double y, double spacing, bool printAndSymbol,
			double justifySize, int nAdjust, double textWidth)
		{
			
			int length = JavaStringMethods.length(str);
			if (length <= 0)
					return;

			double[] textLines = null;
			if (length < 2) {
				_drawString (hDC, str, stoz_x (x), stoz_y (y));
				if (m_fig!=null)
				{	textLines = new double[1];
					textLines[0] = GetTextExtent (str);
					m_fig.addTextLine(new zLhZ (xC2Q,GetTextColor(),str,x + ztos(m_xMove),  y + ztos(m_yMove),
						textLines, XLvq(), XOvq(), false));
				}
				return;
			}

			char[] ss = str.ToCharArray();

			if ((xI2Q & 1) != 0 && xz2Q)
				{
					int yPos = stoz_y(y);
					double xPos = x;
					if (m_fig != null)
						textLines = new double[length];
					for(int i=0; i<length; i++) {
						char c = JavaStringMethods.charAt(str, i);
						_drawString(hDC,str.Substring(i, 1), stoz_x(xPos), yPos);
						
						xPos += GetCharExtent(c) + spacing;
						if (textLines != null)
							textLines[i] = xPos - x;
					}
					if (m_fig != null)
						m_fig.addTextLine(new zLhZ (xC2Q,GetTextColor(),str,x + ztos(m_xMove),  y + ztos(m_yMove),
							textLines, XLvq(), XOvq(), false));
					return;
				}
				else  // drawn horizontally
				{
					int pwszSingle = stoz_x(x);
					int[] pwsz = new int[length];
					double wszCreate_X = textWidth;
					bool bCheckRtoL = drawLineString( hDC, str, ss, pwsz, spacing, justifySize, wszCreate_X);

					// A negative nAdjust right-aligns the text. The start is stoz_x of the end of
					// the last character's slot, minus the device advances of all earlier
					// characters. Example: x 0, textWidth 30, spacing 0, three characters with
					// last extent 10, zoom 1, and advances 8 and 8 give 20-16 = 4.
					if (nAdjust < 0)
					{
						int lengthFoot = 0;
						for (int i = 1; i <length; i++)
						{
							lengthFoot += (int)pwsz[i-1];
						}
						pwszSingle = stoz_x(x+ wszCreate_X + (spacing*(length-1))
							- this.GetCharExtent(ss[length-1])) - lengthFoot;
					}
					if (m_fig!=null)
					{
						textLines = new double[length];
						int sum=0;
						for (int i = 0; i <length; i++)
						{
							sum += (int)pwsz[i];
							textLines[i] =  ztos(sum);
						}
						m_fig.addTextLine(new zLhZ (xC2Q,GetTextColor(),str,ztos_x(pwszSingle) + ztos(m_xMove),  y + ztos(m_yMove),
							textLines, XLvq(), XOvq(),bCheckRtoL));
					}
					// The single call always uses radian 0, so any script runs advance
					// horizontally.
					_drawString(hDC, str, pwszSingle, stoz_y(y), pwsz, bCheckRtoL, 0); 
				}
		}  // drawStringH

#endregion CanvasSpecific
    }    // End of Public Class OZCanvasDC 
