/*
 * Highlights characters start through end of a text line drawn at an arbitrary angle in degrees.
 * Per-character device widths come from the cumulative positions, as in OZUnitLtoR. The highlight
 * box is that unit's box turned by the angle. When OZ_USE_CANVAS is false, a temporary font built
 * for the angle is selected into the device handle, the white substring is drawn, and the old font
 * is put back before the new one is deleted. The text color, alignment, background mode and canvas
 * font are restored at the end.
 */
using System;
using OZWPFViewer_Lib;

namespace oz.@internal
{
	/// <summary>
	/// This is for UNIT-OBJECT. UNIT-OBJECT is ROTATION UP paragraph.
	/// </summary>
    internal class OZUnitRotate : OZTextLine
	{
		/// <summary>
		/// Degrees; getRad returns the value unchanged, and paint converts it to radians.
		/// </summary>
		private double angle;
		private bool bCheckRtoL;

		public override double getRad()
		{
			return angle;
		}

        public OZUnitRotate(OZCFont _ozFont, int c, System.String _cstr, double _x, double _y, double[] _pPos, double _ascent, double _textsize, bool _bCheckRtoL, double _rad):base(_ozFont, c, _cstr, _x, _y, _pPos, _ascent, _textsize)
		{
			bCheckRtoL = _bCheckRtoL;
			angle = _rad;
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
			if (end < 0)
			{
				end = length - 1;
			}
			if (start > end || start < 0 || start >= length || end >= length)
			{
				return ;
			}
			
			// zCharSize Temporary.
			int[] zCharSize = new int[end - start + 1];
			int preWidth = 0;
			if (start > 0)
			{
				preWidth = pDC.stoz(charPositions[start - 1]);
			}
			int curWidth = 0;
			for (int i = start; i <= end; i++)
			{
				curWidth = pDC.stoz(charPositions[i]);
				zCharSize[i - start] = curWidth - preWidth;
				preWidth = curWidth;
			}
			
			// For example, angle 90 gives cosr 0 and sinr 1, so a position along the text leaves
			// dx at x and moves dy to y minus that position.
			double rad = angle * (System.Math.PI) / 180;
			double cosr = System.Math.Cos(rad);
			double sinr = System.Math.Sin(rad);
			double dx = (x + ((start > 0)?charPositions[start - 1] * cosr:0.0));
			double dy = (y + ((start > 0)?- charPositions[start - 1] * sinr:0.0));
            // Offsets along the text use (cosr, -sinr), and offsets across it use (sinr, cosr),
            // with ascent above and textSize - ascent below the baseline. At angle 0, these
            // corners reduce to the OZUnitLtoR box.
            zajZ[] points = new zajZ[]{new zajZ(dx - ascent * sinr, dy - ascent * cosr), new zajZ(x - ascent * sinr + (charPositions[end] + 1.0) * cosr, y - ascent * cosr - (charPositions[end] + 1.0) * sinr), new zajZ(x + (textSize - ascent) * sinr + (charPositions[end] + 1.0) * cosr, y + (textSize - ascent) * cosr - (charPositions[end] + 1.0) * sinr), new zajZ(dx + (textSize - ascent) * sinr, dy + (textSize - ascent) * cosr)};
			pDC.FillPolygon(points, 4, zyuZ.RGB(0x33, 0x99, 0xff), 0xff);
			OZCFont zFontTemp = pDC.SelectFont(ozFont);
			
			int bk = pDC.SetTextColor(zyuZ.RGB(255, 255, 255));
			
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
			
			// Create new font

			IntPtr zHFontTemp = IntPtr.Zero;
			IntPtr hOldFont = System.IntPtr.Zero;
			if (!OZCDC.OZ_USE_CANVAS)
			{
                // The angle is passed in tenths of a degree through zyuZ._round; for example, 45
                // gives 450.
                zHFontTemp = pDC.MakeHFontFromScaleFont(hdc, false, (int) zyuZ._round(angle * 10));
				hOldFont = OZCDC.SelectObject(hdc, zHFontTemp);
				
                pDC._drawString(hdc, JavaStringMethods.substring(text, start, end + 1), pDC.stoz_x(dx), pDC.stoz_y(dy), zCharSize, bCheckRtoL, rad);
				// Restore font
				OZCDC.SelectObject(hdc, hOldFont);
				// Release font
				OZCDC.DeleteObject(zHFontTemp);
			}
			if (!OZCDC.OZ_USE_CANVAS)
			{
				OZCDC.SetTextAlign(hdc, (uint) oldAlign);
				OZCDC.SetBkMode(hdc, oldBk);
				
				pDC.xiZQ.ReleaseHdc(hdc);
			}
			
			pDC.SetTextColor(bk);
			
			// Restore font of pDC
			pDC.SelectFont(zFontTemp);
		}
	}
}
