/*
 * Records canvas-style arcs and rectangles as segments in xF3Q, converting coordinates with
 * convertX and convertY as they are added, and replays that list onto the writer xkQ when
 * canvas_fill or canvas_stroke runs. canvas_start clears the list and resets xQZQ and xRZQ. Arc
 * and rect open a path through canvas_beginPath while xQZQ is false, and fill and stroke do
 * nothing while it is false or the list is empty. The remaining methods draw straight to xkQ:
 * clipped pattern bands for arcs, a filled polygon, a dashed circle and a closed subpath. FontKey
 * remembers the last font settings so callers can tell when they change.
 */
using System;

/// <summary>
/// 이 객체는 도형을 출력하는 객체이다.
/// </summary>

internal partial class PdfSurface : OZCDC {
	/// <summary>
	/// Appends one arc of the circle at x, y to the recorded path. Equal start and end angles add
	/// nothing, while angles a whole turn apart give a full circle.
	/// </summary>
	public override void canvas_arc(double x, double y, double radius, double startAngle, double endAngle, bool anticlockwise) {
		if (startAngle == endAngle) {
			return;
		}
		if (!xQZQ) {
			canvas_beginPath();
		}
		// Angles are negated before use, so the first point x + cos(a)·r, y − sin(a)·r lands at (x
		// + r·cos s, y + r·sin s) for the caller's angle s.
		startAngle = -startAngle;
		endAngle = -endAngle;
		// xRZQ is 0 only when nothing has been added since canvas_start, so the arc opens with a
		// MoveTo; after a rect or another arc, a LineTo joins the previous point to the arc start.
		if (xRZQ == 0) {
			xF3Q.AddTail(new PdfMoveTo(convertX(x + System.Math.Cos(startAngle) * radius), convertY(y - System.Math.Sin(startAngle) * radius)));
		} else {
			xF3Q.AddTail(new PdfLineTo(convertX(x + System.Math.Cos(startAngle) * radius), convertY(y - System.Math.Sin(startAngle) * radius)));
		}
		// Both angles are brought into 0..2π so their difference is a sweep; the start point above
		// came from the unreduced angle, which gives the same point.
		while (startAngle > Math.PI * 2) {
			startAngle -= Math.PI * 2;
		}
		while (startAngle < 0.0) {
			startAngle += Math.PI * 2;
		}
		while (endAngle > Math.PI * 2) {
			endAngle -= Math.PI * 2;
		}
		while (endAngle < 0) {
			endAngle += Math.PI * 2;
		}
		// n is the sweep in radians, and zero means a whole turn. Example: start 0 and end 2π
		// become 0 and −2π, end normalizes to 0, n is 0 and becomes 2π.
		double n = endAngle - startAngle;
		while (n < 0) {
			n += Math.PI * 2;
		}
		if (n == 0) {
			n = Math.PI * 2;
		}
		// A full circle is emitted as two half arcs, from the start angle to start + 180° and
		// back, converted to degrees for PdfArcTo.
		if (n == Math.PI * 2) {
			xF3Q.AddTail(new PdfArcTo(convertX(x - radius), convertY(y - radius), convertX(x + radius), convertY(y + radius), startAngle * 180 / Math.PI, startAngle * 180 / Math.PI + 180, anticlockwise));
			xF3Q.AddTail(new PdfArcTo(convertX(x - radius), convertY(y - radius), convertX(x + radius), convertY(y + radius), startAngle * 180 / Math.PI + 180, startAngle * 180 / Math.PI, anticlockwise));
		} else {
			xF3Q.AddTail(new PdfArcTo(convertX(x - radius), convertY(y - radius), convertX(x + radius), convertY(y + radius), startAngle * 180 / Math.PI, endAngle * 180 / Math.PI, anticlockwise));
		}
		xRZQ = 2;
	}

	/// <summary>
	/// Adds a rectangle segment from the two converted corners, then a MoveTo back to the first
	/// corner. Setting xRZQ to 1 makes a later arc join that corner with a LineTo.
	/// </summary>
	public override void canvas_rect(double x, double y, double w, double h) {
		if (!xQZQ) {
			canvas_beginPath();
		}
		xF3Q.AddTail(new zJhZ(convertX(x), convertY(y), convertX(x + w), convertY(y + h)));
		xF3Q.AddTail(new PdfMoveTo(convertX(x), convertY(y)));
		xRZQ = 1;
	}

	/// <summary>
	/// Fills the recorded path in colour c; the segments stay in xF3Q, so a stroke of the same
	/// shape can follow.
	/// </summary>
	public override void canvas_fill(int c) {
		if (!xQZQ) {
			return;
		}
		if (xF3Q.GetCount() == 0) {
			return;
		}
		xkQ.GStateSave();
		xkQ.SetRGBColorFill(zyuZ.GetRValue2(c), zyuZ.GetGValue2(c), zyuZ.GetBValue2(c));
		xkQ.NewPath();
		{
			int length = xF3Q.length();
			IPdfPathSegment segment;
			for (int i = 0; i < length; i++) {
				segment = xF3Q.get(i);
				segment.draw(xkQ);
			}
		}
		// Alpha is the top byte of c: for c = 0x80FF0000 the masked value shifted by 24 is 128,
		// giving 128/255 ≈ 0.50. GStateRestore then undoes colour and alpha.
		xkQ.SetTransparency(((c&0xff000000L)>>24)/255.0);
		xkQ.Fill();
		xkQ.GStateRestore();
	}

	/// <summary>
	/// Strokes the recorded path with colour c and width t, replaying segments and deriving alpha
	/// as canvas_fill does, but applying it as stroke transparency.
	/// </summary>
	public override void canvas_stroke(int c, double t) {
		if (!xQZQ) {
			return;
		}
		if (xF3Q.GetCount() == 0) {
			return;
		}
		xkQ.GStateSave();
		xkQ.SetRGBColorStroke(zyuZ.GetRValue2(c), zyuZ.GetGValue2(c), zyuZ.GetBValue2(c));
		xkQ.SetLineWidth(t);
		xkQ.NewPath();
		{
			int length = xF3Q.length();
			IPdfPathSegment segment;
			for (int i = 0; i < length; i++) {
				segment = xF3Q.get(i);
				segment.draw(xkQ);
			}

		}
		xkQ.SetTransparencyStroke(((c&0xff000000L)>>24)/255.0);
		xkQ.Stroke();
		xkQ.GStateRestore();
	}

	/// <summary>
	/// Starts a new canvas path with no open path and no segments, so the next arc begins with a
	/// MoveTo.
	/// </summary>
	public override void canvas_start() {
		xQZQ = false;
		xF3Q.RemoveAll();
		xRZQ = 0;
	}

	/// <summary>
	/// Drops the segments but leaves xQZQ and xRZQ as they are; only canvas_start resets those.
	/// </summary>
	public override void canvas_end() {
		xF3Q.RemoveAll();
	}

	/// <summary>
	/// Paints pattern style in colour c inside the band between an elliptical arc on the box and
	/// the same arc moved down by thick. s and arcLength are degrees, and non-positive thick or
	/// arcLength draw nothing.
	/// </summary>
	public override void drawPatternArc(int style, double left, double top, double right, double bottom, int s, int arcLength, double thick, int c) {
		if (thick <= 0) {
			return;
		}
		if (arcLength <= 0) {
			return;
		}
		xkQ.GStateSave();
		// Angles go to radians for the point math and back to degrees for ArcTo; s = 0 and
		// arcLength = 90 give a band from 0° to 90°.
		double n = s * Math.PI / 180;
		double n2 = arcLength * Math.PI / 180;
		double endAngle = n + n2;
		xkQ.MoveTo(convertX((left + right) / 2 + Math.Cos(n) * (right - left) / 2), convertY((top + bottom) / 2 - Math.Sin(n) * (bottom - top) / 2));
		xkQ.ArcTo(convertX(left), convertY(top), convertX(right), convertY(bottom), n * 180 / Math.PI, endAngle * 180.0 / Math.PI, true);
		// The outline runs along the upper arc, down to the lower arc's end, back along the lower
		// arc in the opposite direction and up to the start, so ClosePath closes one band.
		xkQ.LineTo(convertX((left + right) / 2 + Math.Cos(endAngle) * (right - left) / 2), convertY((top + bottom) / 2 + thick - Math.Sin(endAngle) * (bottom - top) / 2));
		xkQ.ArcTo(convertX(left), convertY(top + thick), convertX(right), convertY(bottom + thick), endAngle * 180 / Math.PI, n * 180 / Math.PI, false);
		xkQ.LineTo(convertX((left + right) / 2 + Math.Cos(n) * (right - left) / 2), convertY((top + bottom) / 2 - Math.Sin(n) * (bottom - top) / 2));
		xkQ.ClosePath();
		// The band becomes the clip, and NewPath discards the outline so only the pattern, painted
		// over the box made taller by thick, shows inside it.
		xkQ.Clip();
		xkQ.NewPath();
		OZPatternPainter.drawPattern(this, style, left, top, right - left, thick + bottom - top, false, zyuZ.RGB(255, 255, 255), 255, c);
		xkQ.GStateRestore();
	}

	/// <summary>
	/// Like drawPatternArc, but the band lies between the ellipse and a smaller concentric one.
	/// thick is a fraction of the size, so width 100 and thick 0.5 give an inner ellipse 50 wide.
	/// </summary>
	public override void drawPatternArc2(int style, double left, double top, double right, double bottom, int s, int arcLength, double thick, int c) {
		if (thick <= 0) {
			return;
		}
		if (arcLength <= 0) {
			return;
		}
		xkQ.GStateSave();
		double n = s * Math.PI / 180;
		double n2 = arcLength * Math.PI / 180;
		double n3 = n + n2;
		double n4 = right - left;
		double n5 = bottom - top;
		xkQ.MoveTo(convertX((left + right) / 2 + Math.Cos(n) * n4 / 2), convertY((top + bottom) / 2 - Math.Sin(n) * n5 / 2));
		xkQ.ArcTo(convertX(left), convertY(top), convertX(right), convertY(bottom), n * 180 / Math.PI, n3 * 180 / Math.PI, true);
		xkQ.LineTo(convertX((left + right) / 2 + Math.Cos(n3) * n4 * (1 - thick) / 2), convertY((top + bottom) / 2 - Math.Sin(n3) * n5 * (1 - thick) / 2));
		xkQ.ArcTo(convertX(left + n4 * thick / 2), convertY(top + n5 * thick / 2), convertX(right - n4 * thick / 2), convertY(bottom - n5 * thick / 2), n3 * 180 / Math.PI, n * 180 / Math.PI, false);
		xkQ.LineTo(convertX((left + right) / 2 + Math.Cos(n) * n4 / 2), convertY((top + bottom) / 2 - Math.Sin(n) * n5 / 2));
		xkQ.ClosePath();
		xkQ.Clip();
		xkQ.NewPath();
		OZPatternPainter.drawPattern(this, style, left, top, right - left, bottom - top, false, zyuZ.RGB(255, 255, 255), 255, c);
		xkQ.GStateRestore();
	}

	/// <summary>
	/// Fills the first cnt points of poly in colour clr at opacity alpha out of 255; cnt below 1
	/// draws nothing. A solid brush and a null pen are selected for Polygon, and the previous ones
	/// are put back afterwards.
	/// </summary>
	public override void FillPolygon(zajZ[] poly, int cnt, int clr, int alpha) {
		if (cnt < 1) {
			return;
		}
		xkQ.GStateSave();
		xkQ.SetTransparency(alpha / 255d);
		FillBrush brush = CreateSolidBrush(clr);
		FillBrush oldBrush = SelectBrush(brush);
		LinePen pen = SelectPen(null);
		Polygon(poly, cnt);
		SelectBrush(oldBrush);
		SelectPen(pen);
		xkQ.SetTransparency(1f);
		xkQ.GStateRestore();
	}

	/// <summary>
	/// Builds a dashed circle as separate arcs, each spanning dash / r radians, with the angle
	/// stepping down by (dash + gap) / r while it stays non-negative. With r = 10, dash = 5 and gap
	/// = 5, the start angles run 2π, 2π − 1 and so on, giving seven dashes.
	/// </summary>
	public override void EllipseDash(double x, double y, double r, double dash, double gap) {
		BeginPath();
		double x2 = convertX(x - r);
		double y2 = convertY(y - r);
		double x3 = convertX(x + r);
		double y3 = convertY(y + r);
		double num = Math.PI * 2;
		while (num >= 0) {
			double x4 = convertX(x + r * Math.Cos(Math.PI / 2 + num));
			double y4 = convertY(y - r * Math.Sin(Math.PI / 2 + num));
			xkQ.MoveTo(x4, y4);
			xkQ.ArcTo(x2, y2, x3, y3, (Math.PI / 2 + num) * 180 / Math.PI, (Math.PI / 2 + num - dash / r) * 180 / Math.PI, false);
			num = num - dash / r - gap / r;
		}
		xkQ.ClosePath();
		EndPath();
	}

	/// <summary>
	/// Closes the current subpath on the writer and always reports success.
	/// </summary>
	public override bool CloseFigure() {
		xkQ.ClosePath();
		return true;
	}

	public void SetStrokeThinFrame(bool b) {
		xn3Q = b;
	}

	internal class FontKey {
		public string m_strFontName;
		private int m_nFontSize;
		private bool m_bIsBold;
		private bool m_bIsItalic;
		public int m_nCheckCJK;
		public FontKey() {
			clear();
		}

		public void clear() {
			m_strFontName = "";
			m_nFontSize = 0;
			m_bIsBold = false;
			m_bIsItalic = false;
			m_nCheckCJK = 0;
		}

		public void update(int nCheckCJK, string strFontName, int nFontSize, bool bIsBold, bool bIsItalic) {
			m_strFontName = strFontName;
			m_nFontSize = nFontSize;
			m_bIsBold = bIsBold;
			m_bIsItalic = bIsItalic;
			m_nCheckCJK = nCheckCJK;
		}

		/// <summary>
		/// Returns false without storing anything when size, bold, italic and name all match;
		/// otherwise it stores all five values and returns true. nCheckCJK is not compared, so a
		/// call that differs only in it returns false and leaves m_nCheckCJK unchanged.
		/// </summary>
		public bool tryUpdate(int nCheckCJK, string strFontName, int nFontSize, bool bIsBold, bool bIsItalic) {
			if (nFontSize == m_nFontSize && bIsBold == m_bIsBold && bIsItalic == m_bIsItalic && JavaStringMethods.equals(m_strFontName, strFontName)) {
				return false;
			}
			update(nCheckCJK, strFontName, nFontSize, bIsBold, bIsItalic);
			return true;
		}
	}

}
