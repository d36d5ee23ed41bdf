using System;

namespace oz.@internal
{
	/// <summary>
	/// This is for UNIT-OBJECT. UNIT-OBJECT is ROTATION DOWN paragraph.
	/// </summary>
	internal class OZUnitDown : zKhZ
	{
		public override double getRad()
		{
			return -90.0;
		}

		public OZUnitDown(z7iZ _ozFont, int c, System.String _cstr, double _x, double _y, double[] _pPos, double _ascent, double _textsize) : base(_ozFont, c, _cstr, _x, _y, _pPos, _ascent, _textsize)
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
		public override void paint(zyhZ pDC, int start, int end)
		{
			int length = zYuZ.length(xW3Q);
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

			// The column is fixed; each character is drawn on its own going down the screen.
			int dx = pDC.stoz_x(xT3Q + xA2Q - xY3Q);
			int dy;
			double yyy;
			if (start > 0)
			{
				// The baseline of each glyph is raised by one eighth of the value from XOvq and
				// moved down by the cumulative position.
				dy = pDC.stoz_y(xU3Q + xA2Q - pDC.XOvq() / 8.0 + xX3Q[start - 1]);
				yyy = xU3Q + xX3Q[start - 1];
			}
			else
			{
				dy = pDC.stoz_y(xU3Q + xA2Q - pDC.XOvq() / 8.0);
				yyy = xU3Q;
			}

            OZPoint[] points = new OZPoint[]{new OZPoint(xT3Q + xA2Q - xY3Q, yyy), new OZPoint(xT3Q + xA2Q + 1.0, yyy), new OZPoint(xT3Q + xA2Q + 1.0, xU3Q + xX3Q[end] + 1.0), new OZPoint(xT3Q + xA2Q - xY3Q, xU3Q + xX3Q[end] + 1.0)};
			pDC.FillPolygon(points, 4, zyuZ.RGB(0x33, 0x99, 0xff), 0xff);
			z7iZ zFontTemp = pDC.SelectFont(xV3Q);
			int hcolor = pDC.SetTextColor(zyuZ.RGB(0xff, 0xff, 0xff));


			if (zzhZ.OZ_USE_CANVAS)
			{
				pDC.Xfvq();
			}
			
			IntPtr hdc = System.IntPtr.Zero;
			
            uint oldAlign = 0;
			int oldBk = 1;
			if (!zzhZ.OZ_USE_CANVAS)
			{
				hdc = pDC.xiZQ.GetHdc();
				oldAlign = zzhZ.SetTextAlign(hdc, zzhZ.TA_BASELINE);
				oldBk = zzhZ.SetBkMode(hdc, zzhZ.TRANSPARENT);
			}
			char[] charAcronym = new char[1];
			for (int i = start; i <= end; i++)
			{
				charAcronym[0] = zYuZ.charAt(xW3Q, i);
                pDC._drawString(hdc, charAcronym[0].ToString(), dx, dy);
				// The position of the next character comes from the end of the current one.
				dy = pDC.stoz_y(xU3Q + xA2Q - pDC.XOvq() / 8.0 + xX3Q[i]);
			}
			
			if (!zzhZ.OZ_USE_CANVAS)
			{
				zzhZ.SetTextAlign(hdc, (uint) oldAlign);
				zzhZ.SetBkMode(hdc, oldBk);
				
				pDC.xiZQ.ReleaseHdc(hdc);
			}

			pDC.SetTextColor(hcolor);
			pDC.SelectFont(zFontTemp);
		}
	}
}
