/*
 * Draws arcs, pies, ring bands, rectangular frames, images and an HTML-canvas-style path API onto
 * one of two back ends, chosen by OZCDC.OZ_USE_CANVAS: a GDI+ Graphics (xiZQ) with GraphicsPath
 * objects, or WPF shapes appended to CLIP.Children. Input coordinates pass through stoz_x, stoz_y
 * and stoz before reaching either back end. Pens and brushes follow a select-and-restore pattern:
 * SelectPen and SelectBrush return the previous object, and each drawing method puts it back
 * before returning. The path API shares state across calls: canvas_start resets, canvas_beginPath
 * creates an empty path (xTZQ or xSZQ), later calls append to it, and canvas_fill or canvas_stroke
 * render it. xQZQ records whether a path has begun, and xRZQ records 0 for no current point, 1
 * after a move or rect, and 2 after a drawn segment.
 */
using System;
using OZWPFViewer.viewer;
using zwhZ = oz.viewer.wpf.awt.ShapePath;

internal partial class OZCanvasDC : OZCDC
{
	/// <summary>
	/// s is the start angle and arcLength the sweep, both in degrees. thick picks the mode: 0 draws
	/// only the outline, 1 fills a whole pie or ellipse, and any other value fills a ring band
	/// whose inner radius is (1 - thick) times the outer one.
	/// </summary>
	public override void fillArc2(double x1, double y1, double x2, double y2, int s, int arcLength, double thick, int c, int alpha)
	{
		// Negative thickness, a non-positive sweep, or a box with zero width or height (the
		// product is then zero) draws nothing.
		if (thick < 0.0)
		{
			return;
		}
		if (arcLength <= 0)
		{
			return;
		}
		if ((x2 - x1) * (y2 - y1) == 0.0)
		{
			return;
		}
		// Degrees become radians; for example s = 90 gives π/2.
		double startRad = (double)s * 3.141592653589793 / 180.0;
		double sweepRad = (double)arcLength * 3.141592653589793 / 180.0;
		if (thick == 0.0)
		{
			// With a null brush only the 1-pixel pen is drawn; the saved brush and pen are put
			// back before returning.
			LinePen outlinePen = CreateInsideFramePen(1.0, c);
			FillBrush savedBrush = SelectBrush(null);
			LinePen savedPen = SelectPen(outlinePen);
			// A sweep of 360 or more degrees is drawn as a closed ellipse instead of an arc.
			if (arcLength >= 360)
			{
				Ellipse(x1, y1, x2, y2);
			}
			else
			{
				Arc(x1, y1, x2, y2, startRad, sweepRad);
			}
			SelectBrush(savedBrush);
			SelectPen(savedPen);
			return;
		}
		if (thick == 1.0)
		{
			FillBrush pieBrush = CreateBrush(c);
			LinePen piePen = CreateCoreLinePen(1, c);
			FillBrush prevBrush = SelectBrush(pieBrush);
			LinePen prevPen = SelectPen(piePen);
			// The GDI+ branch sets the alpha-bearing colour on xzZQ and applies antialiasing
			// before drawing; the finally block calls X8uq even if drawing throws.
			if (!OZCDC.OZ_USE_CANVAS)
			{
				((System.Drawing.SolidBrush)(object)xzZQ).Color = MakeARGB((byte)alpha, c);
				OZBasicDC_ApplyAntialiasing_s(xwZQ, xzZQ);
				try
				{
					if (arcLength >= 360)
					{
						xiZQ.FillEllipse(xzZQ, stoz_x(x1), stoz_y(y1), (int)((double)stoz_x(x2) - (double)stoz_x(x1)), (int)((double)stoz_y(y2) - (double)stoz_y(y1)));
						xiZQ.DrawEllipse(xyZQ, stoz_x(x1), stoz_y(y1), (int)((double)stoz_x(x2) - (double)stoz_x(x1)), (int)((double)stoz_y(y2) - (double)stoz_y(y1)));
					}
					else
					{
						// Screen y grows downward, so the sine term is subtracted to make angles
						// run counterclockwise on screen. For s = 0 the start point is (x2, centre
						// y).
						double startX = (x1 + x2) / 2.0 + Math.Cos(startRad) * (x2 - x1) / 2.0;
						double startY = (y1 + y2) / 2.0 - Math.Sin(startRad) * (y2 - y1) / 2.0;
						double endX = (x1 + x2) / 2.0 + Math.Cos(startRad + sweepRad) * (x2 - x1) / 2.0;
						double endY = (y1 + y2) / 2.0 - Math.Sin(startRad + sweepRad) * (y2 - y1) / 2.0;
						// If the start and end round to the same pixel, nothing is drawn, so tiny
						// arcs on small ellipses vanish.
						if (stoz_x(startX) != stoz_x(endX) || stoz_y(startY) != stoz_y(endY))
						{
							double startDeg = 0.0;
							// gp_calAngle writes the start angle into startDeg through ref and
							// returns the sweep, and FillPie and DrawPie then use both values.
							double sweepDeg = gp_calAngle(x1, y1, x2 - x1, y2 - y1, startX, startY, endX, endY, ref startDeg);
							xiZQ.FillPie(xzZQ, (float)stoz_x(x1), (float)stoz_y(y1), (float)(stoz_x(x2) - stoz_x(x1)), (float)(stoz_y(y2) - stoz_y(y1)), (float)startDeg, (float)sweepDeg);
							xiZQ.DrawPie(xyZQ, (float)stoz_x(x1), (float)stoz_y(y1), (float)(stoz_x(x2) - stoz_x(x1)), (float)(stoz_y(y2) - stoz_y(y1)), (float)startDeg, (float)sweepDeg);
						}
					}
				}
				finally
				{
					X8uq();
				}
				SelectBrush(prevBrush);
				SelectPen(prevPen);
				return;
			}
			// The WPF branch builds shapes, styles them with readyPen and readyBrush, and adds
			// them to CLIP.
			if (arcLength >= 360)
			{
				System.Windows.Shapes.Ellipse ellipse = new System.Windows.Shapes.Ellipse
				{
					Margin = new System.Windows.Thickness(stoz_x(x1), stoz_y(y1), 0.0, 0.0),
					Width = stoz_x(x2) - stoz_x(x1),
					Height = stoz_y(y2) - stoz_y(y1)
				};
				readyPen(ellipse);
				readyBrush(ellipse, (byte)alpha, c);
				CLIP.Children.Add(ellipse);
			}
			else
			{
				Pie(x1, y1, x2, y2, startRad, sweepRad);
				// The pie shape is built from converted corners, closed so its fill includes both
				// radii, then styled and added.
				zwhZ pie = new zwhZ();
				pie.Pie(stoz_x(x1), stoz_y(y1), stoz_x(x2), stoz_y(y2), startRad, sweepRad);
				pie.closePath();
				readyPen((System.Windows.Shapes.Shape)pie);
				readyBrush((System.Windows.Shapes.Shape)pie, (byte)alpha, c);
				CLIP.Children.Add((System.Windows.Shapes.Shape)pie);
			}
			SelectBrush(prevBrush);
			SelectPen(prevPen);
			return;
		}
		// In the ring-band case, the outer endpoints lie on the box's ellipse and the inner ones
		// on an ellipse scaled by (1 - thick). For width 100 and thick 0.25 the inner half-width
		// is 37.5.
		double width = x2 - x1;
		double height = y2 - y1;
		double centerX = (x1 + x2) / 2.0;
		double centerY = (y1 + y2) / 2.0;
		double outerStartX = centerX + width * Math.Cos(startRad) / 2.0;
		double outerStartY = centerY - height * Math.Sin(startRad) / 2.0;
		double outerEndX = centerX + width * Math.Cos(startRad + sweepRad) / 2.0;
		double outerEndY = centerY - height * Math.Sin(startRad + sweepRad) / 2.0;
		double innerStartX = centerX + width * (1.0 - thick) * Math.Cos(startRad) / 2.0;
		double innerStartY = centerY - height * (1.0 - thick) * Math.Sin(startRad) / 2.0;
		double innerEndX = centerX + width * (1.0 - thick) * Math.Cos(startRad + sweepRad) / 2.0;
		double innerEndY = centerY - height * (1.0 - thick) * Math.Sin(startRad + sweepRad) / 2.0;
		// A sweep under π whose outer endpoints meet in one pixel is skipped. Larger sweeps are
		// still drawn, since their endpoints can coincide when the ring is nearly closed.
		if (sweepRad < Math.PI && stoz_x(outerStartX) == stoz_x(outerEndX) && stoz_y(outerStartY) == stoz_y(outerEndY))
		{
			return;
		}
		FillBrush ringBrush = CreateBrush(c);
		LinePen ringPen = CreateCoreLinePen(1, c);
		FillBrush oldBrush = SelectBrush(ringBrush);
		LinePen oldPen = SelectPen(ringPen);
		// In the GDI+ branch the figure traced below is later filled and stroked through xlZQ, and
		// only if that path has points.
		BeginPath();
		if (!OZCDC.OZ_USE_CANVAS)
		{
			MoveTo(outerStartX, outerStartY);
			// For exactly 360 degrees the end x values are forced to equal the start x values, so
			// rounding in cos cannot leave a gap between the endpoints.
			if (arcLength == 360)
			{
				outerEndX = outerStartX;
				innerEndX = innerStartX;
			}
			ArcTo(x1, y1, x2, y2, outerStartX, outerStartY, outerEndX, outerEndY);
			LineTo(innerEndX, innerEndY);
			// The inner arc is skipped when its endpoints share a pixel on a short sweep, leaving
			// just the connecting lines.
			if (sweepRad >= Math.PI || stoz_x(innerStartX) != stoz_x(innerEndX) || stoz_y(innerStartY) != stoz_y(innerEndY))
			{
				// The inner box is shrunk by thick/2 of the width and height on each side. For
				// width 100 and thick 0.25 it starts 12.5 in and is 75 wide, and it is traced from
				// the inner end back to the inner start.
				ArcTo(x1 + width * thick / 2.0, y1 + height * thick / 2.0, x2 - width * thick / 2.0, y2 - height * thick / 2.0, innerEndX, innerEndY, innerStartX, innerStartY, true);
			}
			LineTo(outerStartX, outerStartY);
			CloseFigure();
		}
		if (OZCDC.OZ_USE_CANVAS)
		{
			// In WPF mode Arc_T appends the whole band outline to xAZQ around the converted centre
			// and radii.
			Arc_T(stoz_x((x1 + x2) / 2.0), stoz_y((y1 + y2) / 2.0), startRad, sweepRad, stoz((x2 - x1) / 2.0), stoz((y2 - y1) / 2.0), thick);
		}
		if (!OZCDC.OZ_USE_CANVAS)
		{
			if (xlZQ != null && xlZQ.PointCount > 0)
			{
				((System.Drawing.SolidBrush)(object)xzZQ).Color = MakeARGB((byte)alpha, c);
				OZBasicDC_ApplyAntialiasing_s(xwZQ, xzZQ);
				try
				{
					xiZQ.FillPath(xzZQ, xlZQ);
					xiZQ.DrawPath(xyZQ, xlZQ);
					// The path is disposed and nulled after drawing so the next figure does not
					// reuse it.
					xlZQ.Dispose();
					xlZQ = null;
				}
				finally
				{
					X8uq();
				}
			}
			SelectBrush(oldBrush);
			SelectPen(oldPen);
			return;
		}
		// The finished WPF path moves from xAZQ to xBZQ, is styled and added to CLIP, and both
		// fields are left null for the next figure.
		CloseFigure();
		xBZQ = xAZQ;
		xAZQ = null;
		readyPen((System.Windows.Shapes.Shape)xBZQ);
		readyBrush((System.Windows.Shapes.Shape)xBZQ, (byte)alpha, c);
		CLIP.Children.Add((System.Windows.Shapes.Shape)xBZQ);
		xBZQ = null;
		SelectBrush(oldBrush);
		SelectPen(oldPen);
	}

	/// <summary>
	/// Appends a closed ring-band outline to xAZQ. It starts at the inner start point, runs a line
	/// out to the outer start, follows the outer arc forward, runs a line in to the inner end, and
	/// follows the inner arc back. Each arc is split into quadratic segments of at most π/4.
	/// </summary>
	private void Arc_T(double x, double y, double startAngle, double arc, double xRadius, double yRadius, double thick)
	{
		// Angles are wrapped into [0, 2π]. A sweep of exactly 2π is kept, since only values above
		// 2π are reduced.
		while (startAngle > Math.PI * 2.0)
		{
			startAngle -= Math.PI * 2.0;
		}
		while (startAngle < 0.0)
		{
			startAngle += Math.PI * 2.0;
		}
		while (arc > Math.PI * 2.0)
		{
			arc -= Math.PI * 2.0;
		}
		while (arc < 0.0)
		{
			arc += Math.PI * 2.0;
		}
		// For example, arc = π/2 gives 2 segments of π/4. An arc of 0 gives 0 segments, and
		// neither arc is emitted.
		double segments = Math.Ceiling(Math.Abs(arc) / (Math.PI / 4.0));
		double step = arc / segments;
		double backStep = 0.0 - step;
		// The angle is negated so that the plain sin(angle) below equals -sin of the true angle,
		// which matches the y flip used for the start points.
		double angle = 0.0 - startAngle;
		if (segments > 0.0)
		{
			double startX = x + Math.Cos(startAngle) * xRadius * (1.0 - thick);
			double startY = y + Math.Sin(0.0 - startAngle) * yRadius * (1.0 - thick);
			xAZQ.moveTo((float)startX, (float)startY);
			double outerX = x + Math.Cos(startAngle) * xRadius;
			double outerY = y + Math.Sin(0.0 - startAngle) * yRadius;
			xAZQ.lineTo((float)outerX, (float)outerY);
			for (int i = 0; (double)i < segments; i++)
			{
				angle += backStep;
				double mid = angle - backStep / 2.0;
				double endX = x + Math.Cos(angle) * xRadius;
				double endY = y + Math.Sin(angle) * yRadius;
				// The control point sits at radius / cos(step/2) on the bisecting angle, where the
				// tangents at the two segment ends meet. For a π/4 step that is about 1.082 times
				// the radius.
				double ctrlX = x + Math.Cos(mid) * (xRadius / Math.Cos(backStep / 2.0));
				double ctrlY = y + Math.Sin(mid) * (yRadius / Math.Cos(backStep / 2.0));
				xAZQ.quadTo((float)ctrlX, (float)ctrlY, (float)endX, (float)endY);
			}
		}
		// The radii are shrunk to the inner ellipse for the return arc.
		xRadius *= 1.0 - thick;
		yRadius *= 1.0 - thick;
		// The inner arc begins at the end angle and steps back toward the start, which closes the
		// band's outline in one direction.
		angle = 0.0 - (startAngle + arc);
		if (segments > 0.0)
		{
			double startX = x + Math.Cos(startAngle + arc) * xRadius;
			double startY = y + Math.Sin(0.0 - (startAngle + arc)) * yRadius;
			xAZQ.lineTo((float)startX, (float)startY);
			for (int j = 0; (double)j < segments; j++)
			{
				angle += step;
				double mid = angle - step / 2.0;
				double endX = x + Math.Cos(angle) * xRadius;
				double endY = y + Math.Sin(angle) * yRadius;
				double ctrlX = x + Math.Cos(mid) * (xRadius / Math.Cos(step / 2.0));
				double ctrlY = y + Math.Sin(mid) * (yRadius / Math.Cos(step / 2.0));
				xAZQ.quadTo((float)ctrlX, (float)ctrlY, (float)endX, (float)endY);
			}
		}
	}

	/// <summary>
	/// Fills each frame edge as a rectangle in the frame colour with no pen. mode 1 places the
	/// edges inside the box, mode 2 centres them on the box lines, and mode 3 places them outside;
	/// other modes draw nothing.
	/// </summary>
	public override void paintSolidFrame(int mode, double x, double y, double w, double h, double left, double top, double right, double bottom, int frame)
	{
		FillBrush frameBrush = CreateBrush(frame);
		FillBrush oldBrush = SelectBrush(frameBrush);
		LinePen oldPen = SelectPen(null);
		int topWidth = 0;
		int leftWidth = 0;
		int bottomWidth = 0;
		int rightWidth = 0;
		// A positive edge width becomes at least 1 pixel even if it converts to 0, while a zero or
		// negative width leaves the edge undrawn.
		if (0.0 < top)
		{
			topWidth = stoz(top);
			topWidth = ((topWidth >= 1) ? topWidth : 1);
		}
		if (0.0 < left)
		{
			leftWidth = stoz(left);
			leftWidth = ((leftWidth >= 1) ? leftWidth : 1);
		}
		if (0.0 < bottom)
		{
			bottomWidth = stoz(bottom);
			bottomWidth = ((bottomWidth >= 1) ? bottomWidth : 1);
		}
		if (0.0 < right)
		{
			rightWidth = stoz(right);
			rightWidth = ((rightWidth >= 1) ? rightWidth : 1);
		}
		int pxLeft = stoz_x(x);
		int pxTop = stoz_y(y);
		int pxRight = stoz_x(x + w);
		int pxBottom = stoz_y(y + h);
		switch (mode)
		{
		case 1:
			if (topWidth > 0)
			{
				Rectangle_Core(pxLeft, pxTop, pxRight, pxTop + topWidth);
			}
			if (leftWidth > 0)
			{
				Rectangle_Core(pxLeft, pxTop, pxLeft + leftWidth, pxBottom);
			}
			if (bottomWidth > 0)
			{
				// The bottom band reaches pxBottom + 1, and it extends one more pixel right when a
				// right edge exists, so it meets the right band, which also reaches pxRight + 1.
				Rectangle_Core(pxLeft, pxBottom - bottomWidth + 1, pxRight + ((rightWidth != 0) ? 1 : 0), pxBottom + 1);
			}
			if (rightWidth > 0)
			{
				Rectangle_Core(pxRight - rightWidth + 1, pxTop, pxRight + 1, pxBottom + ((bottomWidth != 0) ? 1 : 0));
			}
			break;
		case 2:
			if (topWidth > 0)
			{
				// Centring splits odd widths with the extra pixel after the line. A width of 3
				// covers pxTop - 1 up to pxTop + 2.
				Rectangle_Core(pxLeft - leftWidth / 2, pxTop - topWidth / 2, pxRight + rightWidth - rightWidth / 2, pxTop + topWidth - topWidth / 2);
			}
			if (leftWidth > 0)
			{
				Rectangle_Core(pxLeft - leftWidth / 2, pxTop - topWidth / 2, pxLeft + leftWidth - leftWidth / 2, pxBottom + bottomWidth - bottomWidth / 2);
			}
			if (bottomWidth > 0)
			{
				Rectangle_Core(pxLeft - leftWidth / 2, pxBottom - bottomWidth / 2, pxRight + rightWidth - rightWidth / 2, pxBottom + bottomWidth - bottomWidth / 2);
			}
			if (rightWidth > 0)
			{
				Rectangle_Core(pxRight - rightWidth / 2, pxTop - topWidth / 2, pxRight + rightWidth - rightWidth / 2, pxBottom + bottomWidth - bottomWidth / 2);
			}
			break;
		case 3:
			if (topWidth > 0)
			{
				// The outer edges grow outward by width - 1 and include the box line itself, so a
				// width of 1 draws just that line.
				Rectangle_Core(pxLeft - ((leftWidth > 0) ? (leftWidth - 1) : 0), pxTop - ((topWidth > 0) ? (topWidth - 1) : 0), pxRight, pxTop + 1);
			}
			if (leftWidth > 0)
			{
				Rectangle_Core(pxLeft - ((leftWidth > 0) ? (leftWidth - 1) : 0), pxTop - ((topWidth > 0) ? (topWidth - 1) : 0), pxLeft + 1, pxBottom);
			}
			if (bottomWidth > 0)
			{
				Rectangle_Core(pxLeft - ((leftWidth > 0) ? (leftWidth - 1) : 0), pxBottom, pxRight + rightWidth, pxBottom + bottomWidth);
			}
			if (rightWidth > 0)
			{
				Rectangle_Core(pxRight, pxTop - ((topWidth > 0) ? (topWidth - 1) : 0), pxRight + rightWidth, pxBottom + bottomWidth);
			}
			break;
		}
		SelectPen(oldPen);
		SelectBrush(oldBrush);
	}

	/// <summary>
	/// Runs on the UI thread through ViewerContext.InvokeUI. x, y, cx and cy are used as given,
	/// without the stoz conversions.
	/// </summary>
	public override void drawImage_(BufferedImage bi, string imageURL, int x, int y, int cx, int cy, int src, int src2, int cxSrc, int cySrc)
	{
		ViewerContext.InvokeUI((ViewerContext.InvokeUIDelegate)delegate
		{
			if (!OZCDC.OZ_USE_CANVAS)
			{
				if (bi.gdiplusImage != null)
				{
					int width = bi.gdiplusImage.Width;
					int height = bi.gdiplusImage.Height;
					System.Drawing.Rectangle destRect = new System.Drawing.Rectangle(x, y, cx, cy);
					// The whole source bitmap, from (0,0) to its own width and height, is scaled
					// into the destination rectangle.
					xiZQ.DrawImage(bi.gdiplusImage, destRect, 0, 0, width, height, System.Drawing.GraphicsUnit.Pixel);
				}
			}
			else
			{
				System.Windows.Controls.Image image = new System.Windows.Controls.Image();
				// In WPF mode an Image element is positioned by its margin and stretched with
				// Stretch.Fill to exactly cx by cy.
				image.Source = (System.Windows.Media.ImageSource)(object)(System.Windows.Media.Imaging.BitmapSource)bi;
				image.Margin = new System.Windows.Thickness((double)x, (double)y, 0.0, 0.0);
				image.Width = (double)cx;
				image.Height = (double)cy;
				image.Stretch = System.Windows.Media.Stretch.Fill;
				CLIP.Children.Add(image);
			}
		});
	}

	/// <summary>
	/// Returns the previously selected pen so the caller can restore it. A null pen sets the xwZQ
	/// flag and clears the current pen, and in GDI+ mode X5uq runs after every change.
	/// </summary>
	public override LinePen SelectPen(LinePen p)
	{
		LinePen result = xuZQ;
		if (p == null)
		{
			xwZQ = true;
			xuZQ = null;
		}
		else
		{
			xwZQ = false;
			xuZQ = p;
		}
		if (!OZCDC.OZ_USE_CANVAS)
		{
			X5uq();
		}
		return result;
	}

	/// <summary>
	/// Mirrors SelectPen for brushes, using xxZQ as the null flag and X4uq in GDI+ mode.
	/// </summary>
	public override FillBrush SelectBrush(FillBrush b)
	{
		FillBrush result = xvZQ;
		if (b == null)
		{
			xxZQ = true;
			xvZQ = null;
		}
		else
		{
			xxZQ = false;
			xvZQ = b;
		}
		if (!OZCDC.OZ_USE_CANVAS)
		{
			X4uq();
		}
		return result;
	}

	public override void canvas_fillRect(double x, double y, double w, double h, int c)
	{
		if (!OZCDC.OZ_USE_CANVAS)
		{
			// The alpha comes from the top byte of c; for example 0x80FF0000 gives alpha 128.
			System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(MakeARGB((byte)(((uint)c & 0xFF000000u) >> 24), c));
			// Width and height are taken as differences of converted edges, so adjacent rectangles
			// share their rounded borders.
			xiZQ.FillRectangle(brush, stoz_x(x), stoz_y(y), (int)((double)stoz_x(x + w) - (double)stoz_x(x)), (int)((double)stoz_y(y + h) - (double)stoz_y(y)));
			brush.Dispose();
		}
		else
		{
			OZColor color = new OZColor(zyuZ.GetRValue(c), zyuZ.GetGValue(c), zyuZ.GetBValue(c), (int)(((uint)c & 0xFF000000u) >> 24));
			_fillRect(stoz_x(x), stoz_y(y), (int)((double)stoz_x(x + w) - (double)stoz_x(x)), (int)((double)stoz_y(y + h) - (double)stoz_y(y)), color.color);
		}
	}

	public override void canvas_strokeRect(double x, double y, double w, double h, int c, double t)
	{
		if (!OZCDC.OZ_USE_CANVAS)
		{
			System.Drawing.Pen pen = new System.Drawing.Pen(MakeARGB((byte)(((uint)c & 0xFF000000u) >> 24), c), stoz(t));
			pen.SetLineCap(System.Drawing.Drawing2D.LineCap.NoAnchor, System.Drawing.Drawing2D.LineCap.NoAnchor, System.Drawing.Drawing2D.DashCap.Flat);
			xiZQ.DrawRectangle(pen, stoz_x(x), stoz_y(y), (int)((double)stoz_x(x + w) - (double)stoz_x(x)), (int)((double)stoz_y(y + h) - (double)stoz_y(y)));
			pen.Dispose();
		}
		else
		{
			// The WPF pen takes the low 24 bits as colour and the top byte as alpha.
			LinePen rectPen = new LinePen(c & 0xFFFFFF, stoz(t), 0, 0, (byte)(((uint)c & 0xFF000000u) >> 24));
			_drawRect(stoz_x(x), stoz_y(y), (int)((double)stoz_x(x + w) - (double)stoz_x(x)), (int)((double)stoz_y(y + h) - (double)stoz_y(y)), rectPen);
		}
	}

	/// <summary>
	/// Opens a new, empty path with no current point. Both back ends use the nonzero (winding) fill
	/// rule, so filled results match.
	/// </summary>
	public override void canvas_beginPath()
	{
		xQZQ = true;
		xRZQ = 0;
		if (!OZCDC.OZ_USE_CANVAS)
		{
			// Any previous GDI+ path is disposed before it is replaced.
			if (xTZQ != null)
			{
				xTZQ.Dispose();
				xTZQ = null;
			}
			xTZQ = new System.Drawing.Drawing2D.GraphicsPath(System.Drawing.Drawing2D.FillMode.Winding);
			return;
		}
		xSZQ = new zwhZ();
		xSZQ.Geometry.FillRule = System.Windows.Media.FillRule.Nonzero;
	}

	/// <summary>
	/// Does nothing unless a path has been begun.
	/// </summary>
	public override void canvas_closePath()
	{
		if (xQZQ)
		{
			if (!OZCDC.OZ_USE_CANVAS)
			{
				xTZQ?.CloseFigure();
			}
			else
			{
				xSZQ?.closePath();
			}
		}
	}

	/// <summary>
	/// Starts a path implicitly if none exists, like the HTML canvas.
	/// </summary>
	public override void canvas_moveTo(double x, double y)
	{
		if (!xQZQ)
		{
			canvas_beginPath();
		}
		if (!OZCDC.OZ_USE_CANVAS)
		{
			if (xTZQ != null)
			{
				// StartFigure keeps the new subpath from being joined to the previous one. The
				// point is only remembered in xUZQ, because GraphicsPath has no move-only
				// operation, and the next segment starts from it.
				xTZQ.StartFigure();
				xUZQ = new System.Drawing.Point(stoz_x(x), stoz_y(y));
			}
			xRZQ = 1;
		}
		else
		{
			if (xSZQ != null)
			{
				xSZQ.moveTo(stoz_x(x), stoz_y(y));
			}
			xRZQ = 1;
		}
	}

	public override void canvas_lineTo(double x, double y)
	{
		if (!xQZQ)
		{
			canvas_beginPath();
		}
		// With no current point, a lineTo acts as a moveTo to the same point.
		if (xRZQ == 0)
		{
			canvas_moveTo(x, y);
			return;
		}
		if (!OZCDC.OZ_USE_CANVAS)
		{
			if (xTZQ != null)
			{
				// After a move, the line runs from the remembered point. Otherwise a zero-length
				// pair at the target is added, and GraphicsPath joins it to the figure's last
				// point.
				if (xRZQ == 1)
				{
					System.Drawing.Point[] pts = new System.Drawing.Point[2]
					{
						xUZQ,
						new System.Drawing.Point(stoz_x(x), stoz_y(y))
					};
					xTZQ.AddLines(pts);
				}
				else
				{
					System.Drawing.Point[] pts2 = new System.Drawing.Point[2]
					{
						new System.Drawing.Point(stoz_x(x), stoz_y(y)),
						new System.Drawing.Point(stoz_x(x), stoz_y(y))
					};
					xTZQ.AddLines(pts2);
				}
			}
			xRZQ = 2;
		}
		else
		{
			if (xSZQ != null)
			{
				xSZQ.lineTo(stoz_x(x), stoz_y(y));
			}
			xRZQ = 2;
		}
	}

	public override void canvas_quadraticCurveTo(double cpx, double cpy, double x, double y)
	{
		if (!xQZQ)
		{
			canvas_beginPath();
		}
		if (xRZQ == 0)
		{
			canvas_moveTo(x, y);
			return;
		}
		if (!OZCDC.OZ_USE_CANVAS)
		{
			if (xTZQ != null)
			{
				System.Drawing.Point point;
				if (xRZQ == 1)
				{
					point = xUZQ;
				}
				else
				{
					// The last path point is truncated to whole pixels to serve as the curve's
					// start.
					System.Drawing.PointF lastPoint = xTZQ.GetLastPoint();
					point = new System.Drawing.Point((int)lastPoint.X, (int)lastPoint.Y);
				}
				QuadTo_Path(xTZQ, point.X, point.Y, stoz_x(cpx), stoz_y(cpy), stoz_x(x), stoz_y(y));
			}
			xRZQ = 2;
		}
		else
		{
			if (xSZQ != null)
			{
				xSZQ.QuadTo(stoz_x(cpx), stoz_y(cpy), stoz_x(x), stoz_y(y));
			}
			xRZQ = 2;
		}
	}

	public override void canvas_bezierCurveTo(double cp1x, double cp1y, double cp2x, double cp2y, double x, double y)
	{
		if (!xQZQ)
		{
			canvas_beginPath();
		}
		if (xRZQ == 0)
		{
			canvas_moveTo(x, y);
			return;
		}
		if (!OZCDC.OZ_USE_CANVAS)
		{
			if (xTZQ != null)
			{
				System.Drawing.Point point;
				if (xRZQ == 1)
				{
					point = xUZQ;
				}
				else
				{
					System.Drawing.PointF lastPoint = xTZQ.GetLastPoint();
					point = new System.Drawing.Point((int)lastPoint.X, (int)lastPoint.Y);
				}
				xTZQ.AddBeziers(new System.Drawing.PointF[4]
				{
					new System.Drawing.PointF((float)point.X, (float)point.Y),
					new System.Drawing.PointF((float)stoz_x(cp1x), (float)stoz_y(cp1y)),
					new System.Drawing.PointF((float)stoz_x(cp2x), (float)stoz_y(cp2y)),
					new System.Drawing.PointF((float)stoz_x(x), (float)stoz_y(y))
				});
			}
			xRZQ = 2;
		}
		else
		{
			if (xSZQ != null)
			{
				xSZQ.CurveTo(stoz_x(cp1x), stoz_y(cp1y), stoz_x(cp2x), stoz_y(cp2y), stoz_x(x), stoz_y(y));
			}
			xRZQ = 2;
		}
	}

	/// <summary>
	/// Appends an arc of the given radius around (x, y), in radians. Equal start and end angles add
	/// nothing and leave the path state unchanged.
	/// </summary>
	public override void canvas_arc(double x, double y, double radius, double startAngle, double endAngle, bool anticlockwise)
	{
		if (startAngle == endAngle)
		{
			return;
		}
		if (!xQZQ)
		{
			canvas_beginPath();
		}
		if (!OZCDC.OZ_USE_CANVAS)
		{
			// With no GDI+ path, the point state still advances to 2.
			if (xTZQ == null)
			{
				xRZQ = 2;
				return;
			}
			if (xRZQ == 1)
			{
				// A zero-length line at the pending move point puts that point into the figure, so
				// the arc connects to it.
				System.Drawing.Point[] pts = new System.Drawing.Point[2] { xUZQ, xUZQ };
				xTZQ.AddLines(pts);
			}
			while (startAngle > Math.PI * 2.0)
			{
				startAngle -= Math.PI * 2.0;
			}
			while (startAngle < 0.0)
			{
				startAngle += Math.PI * 2.0;
			}
			while (endAngle > Math.PI * 2.0)
			{
				endAngle -= Math.PI * 2.0;
			}
			while (endAngle < 0.0)
			{
				endAngle += Math.PI * 2.0;
			}
			if (!anticlockwise)
			{
				// The clockwise sweep is end minus start, wrapped to be non-negative. If the
				// wrapped angles become equal, for example start π and end 3π, the result is a
				// full circle.
				double sweep = endAngle - startAngle;
				while (sweep < 0.0)
				{
					sweep += Math.PI * 2.0;
				}
				if (sweep == 0.0)
				{
					sweep = Math.PI * 2.0;
				}
				if (sweep == Math.PI * 2.0)
				{
					// A full circle is added as two 180-degree arcs. GDI+ angles are in degrees,
					// with positive sweeps clockwise on screen.
					xTZQ.AddArc(stoz_x(x - radius), stoz_y(y - radius), stoz_x(x + radius) - stoz_x(x - radius), stoz_y(y + radius) - stoz_y(y - radius), (float)(startAngle * 180.0 / Math.PI), 180f);
					xTZQ.AddArc(stoz_x(x - radius), stoz_y(y - radius), stoz_x(x + radius) - stoz_x(x - radius), stoz_y(y + radius) - stoz_y(y - radius), (float)(startAngle * 180.0 / Math.PI + 180.0), 180f);
				}
				else
				{
					xTZQ.AddArc(stoz_x(x - radius), stoz_y(y - radius), stoz_x(x + radius) - stoz_x(x - radius), stoz_y(y + radius) - stoz_y(y - radius), (float)(startAngle * 180.0 / Math.PI), (float)(sweep * 180.0 / Math.PI));
				}
			}
			else
			{
				double sweep = startAngle - endAngle;
				while (sweep < 0.0)
				{
					sweep += Math.PI * 2.0;
				}
				if (sweep == 0.0)
				{
					sweep = Math.PI * 2.0;
				}
				if (sweep == Math.PI * 2.0)
				{
					xTZQ.AddArc(stoz_x(x - radius), stoz_y(y - radius), stoz_x(x + radius) - stoz_x(x - radius), stoz_y(y + radius) - stoz_y(y - radius), (float)(startAngle * 180.0 / Math.PI), -180f);
					xTZQ.AddArc(stoz_x(x - radius), stoz_y(y - radius), stoz_x(x + radius) - stoz_x(x - radius), stoz_y(y + radius) - stoz_y(y - radius), (float)(startAngle * 180.0 / Math.PI - 180.0), -180f);
				}
				else
				{
					// Anticlockwise arcs use the negated sweep.
					xTZQ.AddArc(stoz_x(x - radius), stoz_y(y - radius), stoz_x(x + radius) - stoz_x(x - radius), stoz_y(y + radius) - stoz_y(y - radius), (float)(startAngle * 180.0 / Math.PI), (float)(0.0 - sweep * 180.0 / Math.PI));
				}
			}
			xRZQ = 2;
		}
		else
		{
			if (xSZQ != null)
			{
				while (startAngle > Math.PI * 2.0)
				{
					startAngle -= Math.PI * 2.0;
				}
				while (startAngle < 0.0)
				{
					startAngle += Math.PI * 2.0;
				}
				while (endAngle > Math.PI * 2.0)
				{
					endAngle -= Math.PI * 2.0;
				}
				while (endAngle < 0.0)
				{
					endAngle += Math.PI * 2.0;
				}
				if (!anticlockwise)
				{
					double sweep = endAngle - startAngle;
					while (sweep < 0.0)
					{
						sweep += Math.PI * 2.0;
					}
					if (sweep == 0.0)
					{
						sweep = Math.PI * 2.0;
					}
					// The WPF branch approximates the arc with quadratic segments of at most π/4,
					// as in Arc_T. The start point is moved to when there is no current point and
					// joined by a line otherwise.
					double segments = Math.Ceiling(Math.Abs(sweep) / (Math.PI / 4.0));
					double step = sweep / segments;
					double backStep = 0.0 - step;
					double angle = 0.0 - startAngle;
					if (segments > 0.0)
					{
						double startX = x + Math.Cos(startAngle) * radius;
						double startY = y + Math.Sin(startAngle) * radius;
						if (xRZQ == 0)
						{
							xSZQ.moveTo(stoz_x(startX), stoz_y(startY));
						}
						else
						{
							xSZQ.lineTo(stoz_x(startX), stoz_y(startY));
						}
						for (int i = 0; (double)i < segments; i++)
						{
							angle += backStep;
							double mid = angle - backStep / 2.0;
							double endX = x + Math.Cos(angle) * radius;
							// angle is negated here, so sin(-angle) equals sin(start + k·step),
							// which matches the start point's y formula.
							double endY = y + Math.Sin(0.0 - angle) * radius;
							double ctrlX = x + Math.Cos(mid) * (radius / Math.Cos(backStep / 2.0));
							double ctrlY = y + Math.Sin(0.0 - mid) * (radius / Math.Cos(backStep / 2.0));
							xSZQ.quadTo(stoz_x(ctrlX), stoz_y(ctrlY), stoz_x(endX), stoz_y(endY));
						}
					}
				}
				else
				{
					double sweep = startAngle - endAngle;
					while (sweep < 0.0)
					{
						sweep += Math.PI * 2.0;
					}
					if (sweep == 0.0)
					{
						sweep = Math.PI * 2.0;
					}
					double segments = Math.Ceiling(Math.Abs(sweep) / (Math.PI / 4.0));
					double step = sweep / segments;
					double backStep = 0.0 - step;
					double angle = 0.0 - startAngle;
					if (segments > 0.0)
					{
						double startX = x + Math.Cos(startAngle) * radius;
						double startY = y + Math.Sin(startAngle) * radius;
						if (xRZQ == 0)
						{
							xSZQ.moveTo(stoz_x(startX), stoz_y(startY));
						}
						else
						{
							xSZQ.lineTo(stoz_x(startX), stoz_y(startY));
						}
						for (int j = 0; (double)j < segments; j++)
						{
							// In the anticlockwise branch the angle runs the other way, so each
							// step reduces the true angle by step.
							angle -= backStep;
							double mid = angle + backStep / 2.0;
							double endX = x + Math.Cos(angle) * radius;
							double endY = y + Math.Sin(0.0 - angle) * radius;
							double ctrlX = x + Math.Cos(mid) * (radius / Math.Cos(backStep / 2.0));
							double ctrlY = y + Math.Sin(0.0 - mid) * (radius / Math.Cos(backStep / 2.0));
							xSZQ.quadTo(stoz_x(ctrlX), stoz_y(ctrlY), stoz_x(endX), stoz_y(endY));
						}
					}
				}
			}
			// The point state becomes 2 even when xSZQ is null.
			xRZQ = 2;
		}
	}

	/// <summary>
	/// Adds a closed rectangle as its own subpath and leaves the current point at its top-left
	/// corner, so a following lineTo starts from there.
	/// </summary>
	public override void canvas_rect(double x, double y, double w, double h)
	{
		if (!xQZQ)
		{
			canvas_beginPath();
		}
		if (!OZCDC.OZ_USE_CANVAS)
		{
			if (xTZQ != null)
			{
				xTZQ.AddRectangle(new System.Drawing.Rectangle(stoz_x(x), stoz_y(y), (int)((double)stoz_x(x + w) - (double)stoz_x(x)), (int)((double)stoz_y(y + h) - (double)stoz_y(y))));
				xTZQ.StartFigure();
				xUZQ = new System.Drawing.Point(stoz_x(x), stoz_y(y));
			}
			xRZQ = 1;
		}
		else
		{
			if (xSZQ != null)
			{
				// WPF traces the four edges explicitly, closes them, then moves back to the
				// top-left corner.
				xSZQ.moveTo(stoz_x(x), stoz_y(y));
				xSZQ.lineTo(stoz_x(x + w), stoz_y(y));
				xSZQ.lineTo(stoz_x(x + w), stoz_y(y + h));
				xSZQ.lineTo(stoz_x(x), stoz_y(y + h));
				xSZQ.closePath();
				xSZQ.moveTo(stoz_x(x), stoz_y(y));
			}
			xRZQ = 1;
		}
	}

	/// <summary>
	/// Nothing is filled unless a path has been begun.
	/// </summary>
	public override void canvas_fill(int c)
	{
		if (!xQZQ)
		{
			return;
		}
		if (!OZCDC.OZ_USE_CANVAS)
		{
			if (xTZQ != null)
			{
				System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(MakeARGB((byte)(((uint)c & 0xFF000000u) >> 24), c));
				OZBasicDC_ApplyAntialiasing_s(true, brush);
				try
				{
					xiZQ.FillPath(brush, xTZQ);
					// The path is also outlined with xhZQ only when that pen exists and c is fully
					// opaque, that is, its top byte is 0xFF.
					if (xhZQ != null && (uint)(c & -16777216) == 4278190080u)
					{
						xiZQ.DrawPath(xhZQ, xTZQ);
					}
					brush.Dispose();
				}
				finally
				{
					X8uq();
				}
			}
		}
		else if (xSZQ != null && readyBrush((System.Windows.Shapes.Shape)xSZQ, (byte)(((uint)c & 0xFF000000u) >> 24), c) && !CLIP.Children.Contains((System.Windows.Shapes.Shape)xSZQ))
		{
			CLIP.Children.Add((System.Windows.Shapes.Shape)xSZQ);
		}
	}

	public override void canvas_stroke(int c, double t)
	{
		if (!xQZQ)
		{
			return;
		}
		if (!OZCDC.OZ_USE_CANVAS)
		{
			if (xTZQ != null)
			{
				OZBasicDC_ApplyAntialiasing_s(false, null);
				try
				{
					System.Drawing.Pen pen = new System.Drawing.Pen(MakeARGB((byte)(((uint)c & 0xFF000000u) >> 24), c), stoz(t));
					pen.SetLineCap(System.Drawing.Drawing2D.LineCap.NoAnchor, System.Drawing.Drawing2D.LineCap.NoAnchor, System.Drawing.Drawing2D.DashCap.Flat);
					xiZQ.DrawPath(pen, xTZQ);
					pen.Dispose();
				}
				finally
				{
					X8uq();
				}
			}
		}
		else if (xSZQ != null)
		{
			// The stroke width is stoz(t), and the colour and alpha are split out of c as in
			// canvas_strokeRect.
			LinePen strokePen = new LinePen(c & 0xFFFFFF, stoz(t), 0, 0, (byte)(((uint)c & 0xFF000000u) >> 24));
			if (readyPen((System.Windows.Shapes.Shape)xSZQ, strokePen) && !CLIP.Children.Contains((System.Windows.Shapes.Shape)xSZQ))
			{
				CLIP.Children.Add((System.Windows.Shapes.Shape)xSZQ);
			}
		}
	}

	/// <summary>
	/// Marks that no path has begun and there is no current point, without disposing anything. The
	/// next path call then begins a fresh path.
	/// </summary>
	public override void canvas_start()
	{
		xQZQ = false;
		xRZQ = 0;
	}
}
