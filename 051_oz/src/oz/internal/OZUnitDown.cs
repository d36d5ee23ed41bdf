/*
 * Highlights characters start through end of a text line whose angle is fixed at -90. It fills a
 * box over the selection, then draws each selected character in white, one at a time, down the
 * line. The font and text color are swapped on the canvas and restored afterwards. When
 * OZ_USE_CANVAS is false, a device handle is obtained, set to baseline alignment and a transparent
 * background, restored, and then released.
 */
using System;
using OZWPFViewer_Lib;

namespace oz.@internal
{
	/// <summary>
	/// This is for UNIT-OBJECT. UNIT-OBJECT is ROTATION DOWN paragraph.
	/// </summary>
	internal class OZUnitDown : OZTextLine
	{
		public override double getRad()
		{
			return -90.0;
		}

		public OZUnitDown(OZCFont _ozFont, int c, System.String _cstr, double _x, double _y, double[] _pPos, double _ascent, double _textsize) : base(_ozFont, c, _cstr, _x, _y, _pPos, _ascent, _textsize)
		{
		}
		
		/// <summary> (FUNCTIONAL) 
		/// paint hilight on its unit.
		/// </summary>
		/// <param name="pDC"> (paint-type)
		/// </param>
		/// <param name="start">
		/// </param>
		/// <param name="end">
		/// </param>
		public override void paint(OZCanvasDC pDC, int start, int end)
		{
			int length = JavaStringMethods.length(text);
			if (length < 1)
			{
				return ;
			}
			// A negative end means highlight through the last character; for example, with length
			// 5, end -1 becomes 4.
			if (end < 0)
			{
				end = length - 1;
			}
			// After that adjustment, 0 <= start <= end < length must hold; otherwise nothing is
			// painted.
			if (start > end || start < 0 || start >= length || end >= length)
			{
				return ;
			}

			int dx = pDC.stoz_x(x + ascent - textSize);
			int dy;
			double yyy;
			// charPositions[i] is the offset just past character i, so the selection begins at
			// charPositions[start - 1], or at y itself when start is 0.
			if (start > 0)
			{
				dy = pDC.stoz_y(y + ascent - pDC.XOvq() / 8.0 + charPositions[start - 1]);
				yyy = y + charPositions[start - 1];
			}
			else
			{
				dy = pDC.stoz_y(y + ascent - pDC.XOvq() / 8.0);
				yyy = y;
			}

            // The box spans x from x + ascent - textSize to x + ascent + 1, and y from yyy to y +
            // charPositions[end] + 1.
            zajZ[] points = new zajZ[]{new zajZ(x + ascent - textSize, yyy), new zajZ(x + ascent + 1.0, yyy), new zajZ(x + ascent + 1.0, y + charPositions[end] + 1.0), new zajZ(x + ascent - textSize, y + charPositions[end] + 1.0)};
			pDC.FillPolygon(points, 4, zyuZ.RGB(0x33, 0x99, 0xff), 0xff);
			OZCFont zFontTemp = pDC.SelectFont(ozFont);
			int hcolor = pDC.SetTextColor(zyuZ.RGB(0xff, 0xff, 0xff));


			if (OZCDC.OZ_USE_CANVAS)
			{
				pDC.Xfvq();
			}
			
			IntPtr hdc = System.IntPtr.Zero;
			
            uint oldAlign = 0;
			int oldBk = 1;
			if (!OZCDC.OZ_USE_CANVAS)
			{
				hdc = pDC.xiZQ.GetHdc();
				oldAlign = OZCDC.SetTextAlign(hdc, OZCDC.TA_BASELINE);
				oldBk = OZCDC.SetBkMode(hdc, OZCDC.TRANSPARENT);
			}
			char[] charAcronym = new char[1];
			// Each character is drawn at the current dy, and then dy moves to the offset past that
			// character for the next one.
			for (int i = start; i <= end; i++)
			{
				charAcronym[0] = JavaStringMethods.charAt(text, i);
                pDC._drawString(hdc, charAcronym[0].ToString(), dx, dy);
				dy = pDC.stoz_y(y + ascent - pDC.XOvq() / 8.0 + charPositions[i]);
			}
			
			if (!OZCDC.OZ_USE_CANVAS)
			{
				OZCDC.SetTextAlign(hdc, (uint) oldAlign);
				OZCDC.SetBkMode(hdc, oldBk);
				
				pDC.xiZQ.ReleaseHdc(hdc);
			}

			pDC.SetTextColor(hcolor);
			pDC.SelectFont(zFontTemp);
		}
	}
}
