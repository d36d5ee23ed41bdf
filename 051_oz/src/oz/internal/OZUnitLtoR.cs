/*
 * Highlights characters start through end of a horizontal text line, whose angle is 0.
 * Per-character device widths are computed from the cumulative positions. A box from ascent above
 * the baseline, textSize tall, is filled, and the selected substring is drawn over it in white
 * with those widths and the right-to-left flag. The font and text color are restored afterwards,
 * as are the handle's alignment and background mode when OZ_USE_CANVAS is false.
 */
using System;
using OZWPFViewer_Lib;

namespace oz.@internal
{
	/// <summary>
	/// This is for UNIT-OBJECT. UNIT-OBJECT is LEFT-TO-RIGHT paragraph.
	/// </summary>
	internal class OZUnitLtoR : OZTextLine
	{
		/// <summary>
		/// Set once at construction and only passed on to _drawString.
		/// </summary>
		private bool bCheckRtoL;
		
		public override double getRad()
		{
			return 0.0;
		}

		public OZUnitLtoR(OZCFont _ozFont, int c, System.String _cstr, double _x, double _y, double[] _pPos, double _ascent, double _textsize, bool _bCheckRtoL):base(_ozFont, c, _cstr, _x, _y, _pPos, _ascent, _textsize)
		{
			bCheckRtoL = _bCheckRtoL;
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
			// Widths are differences of converted cumulative positions rather than converted
			// individual widths. For example, converted positions 10, 21 and 30 give widths 11 and
			// 9, so the drawn characters end exactly where charPositions puts them.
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
			
			// dx is the left edge of the first selected character, with no offset when start is 0.
			double dx = x + ((start > 0)?charPositions[start - 1]:0.0);
            // The right edge is one unit past the end of the last selected character.
            zajZ[] points = new zajZ[]{new zajZ(dx, y - ascent), new zajZ(x + charPositions[end] + 1.0, y - ascent), new zajZ(x + charPositions[end] + 1.0, y - ascent + textSize), new zajZ(dx, y - ascent + textSize)};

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
			
            // y is passed as the baseline, matching the TA_BASELINE alignment set on the handle.
            pDC._drawString(hdc, JavaStringMethods.substring(text, start, end + 1), pDC.stoz_x(dx), pDC.stoz_y(y), zCharSize, bCheckRtoL, 0);
			if (!OZCDC.OZ_USE_CANVAS)
			{
				OZCDC.SetTextAlign(hdc, (uint) oldAlign);
				OZCDC.SetBkMode(hdc, oldBk);
				
				pDC.xiZQ.ReleaseHdc(hdc);
			}
			
			pDC.SetTextColor(bk);
			
			pDC.SelectFont(zFontTemp);
		}
	}
}
