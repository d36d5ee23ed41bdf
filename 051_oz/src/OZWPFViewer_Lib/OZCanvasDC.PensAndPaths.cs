/*
 * Draws pattern-filled elliptical bands and sectors, builds device pens, fills polygons, traces
 * dashed circles and turns quadratic or cubic curves into Bézier path segments. Most drawing
 * methods branch on OZ_USE_CANVAS: when false they work through the GDI+ Graphics xiZQ and the
 * path xlZQ, and when true they add WPF shapes to CLIP or draw nothing. The pattern methods build
 * one figure between BeginPath and CloseFigure, clip xiZQ to that path, dispose it, let
 * OZPatternPainter fill a box under the clip, then restore the saved graphics state.
 */
using System;
using OZWPFViewer_Lib;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Microsoft.Win32.SafeHandles;


	internal partial class OZCanvasDC:OZCDC {
	
		/// <summary>
		/// In GDI+ mode xTZQ is disposed and nulled, so a second call does nothing; in canvas mode
		/// only the xSZQ reference is dropped.
		/// </summary>
		public override void canvas_end () {
			if (!OZ_USE_CANVAS) {
				if (xTZQ != null) {
					xTZQ.Dispose ();
					xTZQ = null;
				}
				return;
			}
			
			
			xSZQ = null;
		}	
		/// <summary>
		/// The color is stored by the base class and, in GDI+ mode, also set on the native device
		/// context behind xiZQ with its byte order swapped; the HDC is released at once because
		/// GDI+ calls on xiZQ fail while it is held.
		/// </summary>
		public override int SetTextColor( int crColor ) {
			int result = base.SetTextColor( crColor );
			
			
			if (!OZ_USE_CANVAS) {
				IntPtr hdc = this.xiZQ.GetHdc();
				OZCDC.SetTextColor( hdc, zyuZ.BGRtoRGB(crColor) );
				this.xiZQ.ReleaseHdc(hdc);
			}
			
			return result;
		}
		/// <summary>
		/// Fills a curved band with a pattern: the arc from s sweeping arcLength degrees, a copy
		/// shifted down by thick, and two joining lines. Nothing is drawn for non-positive
		/// thickness or sweep, or in canvas mode.
		/// </summary>
		public override void drawPatternArc(Int32 style, Double left, Double top, Double right, Double bottom, Int32 s, Int32 arcLength, Double thick, Int32 c) {
			if (thick <= 0) return;
			if (arcLength <= 0) return;
		
			
			if (!OZ_USE_CANVAS) {
				const Double nDegToPi = System.Math.PI / 180;			// 1 Deg = (1 / 180) Pi rad
				
				Single s_rad = (Single)( s 			* nDegToPi );
				Single a_rad = (Single)(arcLength 	* nDegToPi );
				
				// The sine term is subtracted so angles turn counterclockwise on screen; s = 90 on
				// the box (0,0)-(100,50) gives (50, 0), the top middle, before device conversion.
				Int32 cx1 = this.stoz_x((left + right) / 2 + (Double)Math.Cos(s_rad) 			* (right - left) / 2 );
				Int32 cy1 = this.stoz_y((top + bottom) / 2 - (Double)Math.Sin(s_rad) 			* (bottom - top) / 2 );
				Int32 cx2 = this.stoz_x((left + right) / 2 + (Double)Math.Cos(s_rad + a_rad) 	* (right - left) / 2 );
				Int32 cy2 = this.stoz_y((top + bottom) / 2 - (Double)Math.Sin(s_rad + a_rad) 	* (bottom - top) / 2 );
				
					
				if (cx1 == cx2 && cy1 == cy2)
					return;
					
				
				IntRect r = this.stoz_r(new zbjZ(left, top, right, bottom));
				Int32 t = this.stoz(thick);
				
				this.BeginPath();
				
				this.MoveTo_Core  	(cx1, cy1);
				this.ArcTo_Core  	(r.xCibQ, r.xEibQ, r.xDibQ, r.xFibQ,
									    cx1, cy1, cx2, cy2);
				// Moving xEibQ, xFibQ and both end y values down by t makes the return arc the
				// same ellipse shifted by the thickness; the closing line's cy1 - t lands back on
				// the original start.
				r.xEibQ += t;
				r.xFibQ += t;
				cy1 += t;
				cy2 += t;
				this.LineTo_Core	(cx2, cy2);
				
				this.ArcTo_Core  	(r.xCibQ, r.xEibQ, r.xDibQ, r.xFibQ,
									    cx2, cy2, cx1, cy1, true);
				this.LineTo_Core	(cx1, cy1 - t);
				
				this.CloseFigure();
				
				GraphicsState gs = this.xiZQ.Save();
				this.xiZQ.SetClip(this.xlZQ, CombineMode.Intersect);
				
				this.xlZQ.Dispose();
				this.xlZQ = null;
	
				// The box height is the ellipse height plus thick, covering the shifted copy;
				// Restore afterwards removes the clip.
				OZPatternPainter.drawPattern(this, style, left, top, right - left, (thick - top + bottom),
					false, zyuZ.RGB(255, 255, 255), 255, c);

				
				this.xiZQ.Restore(gs);
			}
		}
		/// <summary>
		/// Fills an elliptical sector with a pattern. thick == 1 makes a pie wedge to the center;
		/// other values are a fraction of the radius, so thick 0.25 on a box 100 wide gives an
		/// inner ellipse 75 wide, inset 12.5 on each side.
		/// </summary>
		public override void drawPatternArc2(Int32 style, Double left, Double top, Double right, Double bottom, Int32 s, Int32 arcLength, Double thick, Int32 c) {
			if (thick <= 0) return;
			if (arcLength <= 0) return;
			
		
			if (!OZ_USE_CANVAS) {
				// Ellipse diameters
				Double cex = right - left;
				Double cey = bottom - top;
				
				
				const Double nDegToPi = System.Math.PI / 180;			// 1 Deg = (1 / 180) Pi rad
				
				Single s_rad = (Single)( s 			* nDegToPi );
				Single a_rad = (Single)(arcLength 	* nDegToPi );
				
				// Ellipse Center
				Double cx = (left + right) / 2,  cy = (top + bottom) / 2;
				
				// The check below skips only sweeps under 180 degrees whose ends share a device
				// point; a larger sweep with coinciding ends is still drawn.
				Double x1 = cx + cex * (Double)Math.Cos(s_rad) / 2,			y1 = cy - cey * (Double)Math.Sin(s_rad) / 2;
				Double x2 = cx + cex * (Double)Math.Cos(s_rad + a_rad) / 2,	y2 = cy - cey * (Double)Math.Sin(s_rad + a_rad) / 2;

				// 호의 길이가 적을 때 그려지지 않는 버그 수정.
				if ((a_rad < System.Math.PI) &&
					(this.stoz_x(x1) == this.stoz_x(x2)) && (this.stoz_y(y1) == this.stoz_y(y2)))
					return;
			
			
				this.BeginPath();
			
				if (thick == 1) {
					this.MoveTo(x1, y1);
					this.ArcTo(left, top, right, bottom,
						x1, y1, x2, y2);
					this.LineTo(cx, cy);
				}
				else {
					Double xo1 = cx + cex * (1 - thick) * (Double)Math.Cos(s_rad) / 2,			yo1 = cy - cey * (1 - thick) * (Double)Math.Sin(s_rad) / 2;
					Double xo2 = cx + cex * (1 - thick) * (Double)Math.Cos(s_rad + a_rad) / 2,	yo2 = cy - cey * (1 - thick) * (Double)Math.Sin(s_rad + a_rad) / 2;
					
					this.MoveTo(x1, y1);
					this.ArcTo(left, top, right, bottom,
										  x1, y1, x2, y2);	
					this.LineTo(xo2, yo2);
					// When the inner arc collapses to one device point it is left out, and the
					// line to (x1, y1) closes the figure directly.
					if ((a_rad < System.Math.PI) &&
						(this.stoz_x(xo1) == this.stoz_x(xo2)) && (this.stoz_y(yo1) == this.stoz_y(yo2))) // 호의 길이가 적을 때 그려지지 않는 버그 수정.
						;
					else
						this.ArcTo(left + cex * thick / 2, top + cey * thick / 2, right - cex * thick / 2, bottom - cey * thick / 2,
										  xo2, yo2, xo1, yo1, true);
					this.LineTo(x1, y1);
				}
			
				this.CloseFigure();
				
				GraphicsState gs = this.xiZQ.Save();
				this.xiZQ.SetClip(this.xlZQ, CombineMode.Intersect);
				
				this.xlZQ.Dispose();
				this.xlZQ = null;
	
				
				OZPatternPainter.drawPattern(this, style, left, top, (right - left), (bottom - top),
					false, zyuZ.RGB(255, 255, 255), 255, c);
				
				
				this.xiZQ.Restore(gs);
			}
		}

		
		public override LinePen CreateInsideFramePen( double nWidth, int crColor ) {
			Int32 penWidth = this.stoz(nWidth);
			if (penWidth > 1)
				return new LinePen (crColor, (Double)penWidth, true);
			return new LinePen (crColor, (Double)1, 0, 0);	
		}
		/// <summary>
		/// Each pen factory converts the width with stoz and raises results below 1 to 1, so a
		/// width that rounds to 0 still draws one unit wide. A 0 cap argument is PenLineCap.Flat;
		/// the A variants also pass alpha narrowed to a Byte.
		/// </summary>
		public override LinePen CreatePen( double nWidth, int crColor ) {
			Int32 penWidth = this.stoz(nWidth);
			if (penWidth < 1) penWidth = 1;
			return new LinePen (crColor, (Double)penWidth, 0, PenLineCap.Round);
		}
		public override LinePen CreateLinePen( double nWidth, int crColor ) {
			Int32 penWidth = this.stoz(nWidth);
			if (penWidth < 1) penWidth = 1;
			
			return new LinePen (crColor, (Double)penWidth, 0, 0);
		}
		public override LinePen CreateLinePenA (double nWidth, int crColor, int alpha)
		{
			Int32 penWidth = this.stoz(nWidth);
			if (penWidth < 1) penWidth = 1;
			
			return new LinePen (crColor, (Double)penWidth, 0, 0, (Byte)alpha);
		}
		public override LinePen CreateRoundPen( double nWidth, int crColor ) {
			Int32 penWidth = this.stoz(nWidth);
			if (penWidth < 1) penWidth = 1;
			return new LinePen(crColor, (Double)penWidth, PenLineCap.Round, PenLineCap.Round);
		}
		public override LinePen CreateRoundPenA (double nWidth, int crColor, int alpha)
		{
			Int32 penWidth = this.stoz(nWidth);
			if (penWidth < 1) penWidth = 1;
			return new LinePen(crColor, (Double)penWidth, PenLineCap.Round, PenLineCap.Round, (Byte)alpha);
		}
		
		/// <summary>
		/// In GDI+ mode the brush takes alpha and color through MakeARGB, the first cnt points of p
		/// are converted to device coordinates, and the outline is drawn only when xhZQ is set;
		/// X8uq runs in finally even if filling throws.
		/// </summary>
		public override void FillPolygon( zajZ[] p, int cnt, int clr, int alpha ) {
			if (!OZ_USE_CANVAS) {
				this.xjZQ.Color = MakeARGB((Byte)alpha, clr);
				this.OZBasicDC_ApplyAntialiasing_s (true, this.xjZQ);
				
				
				try {
					System.Drawing.Point[] m;
					m = new System.Drawing.Point[cnt];
					for (Int32 i = 0; i < cnt; i ++) {
						m[i].X = this.stoz_x(p[i].xT3Q);
						m[i].Y = this.stoz_y(p[i].xU3Q);
					}
					this.xiZQ.FillPolygon(this.xjZQ, m);
					
					if (this.xhZQ != null)
						this.xiZQ.DrawPolygon(this.xhZQ, m);
				}
				finally {
					this.X8uq();
				}
				
				return;
			}
			
			
			// readyBrush decides whether the WPF polygon has a fill, and only a filled polygon is
			// added to CLIP.
			PointCollection points = new PointCollection();
			this.stoz_pp(p, points, cnt);
			
			
			Polygon polygon = new Polygon { Points = points };
			
			Boolean hasFill = this.readyBrush(polygon, (Byte)alpha, clr);		// only alpha
			if (hasFill) {
				this.CLIP.Children.Add(polygon);
			}
		}
		
		/// <summary>
		/// Dash and gap are arc lengths, so each step advances (dash + gap) / r radians and each
		/// dash sweeps dash / r. Example: r = 10 with dash = gap = 5 steps one radian, giving seven
		/// dashes at 0 to 6 radians, each about 28.6 degrees.
		/// </summary>
		public override void EllipseDash( double x, double y, double r, double dash, double gap) {
			this.BeginPath();
			
			Int32 left = this.stoz_x(x - r);
			Int32 top = this.stoz_y(y - r);
			Int32 right = this.stoz_x(x + r);
			Int32 bottom = this.stoz_y(y + r);
			
			if (!OZ_USE_CANVAS) {
				if (xlZQ != null) {
					// GDI+ measures angles clockwise from the positive x-axis, so subtracting 90
					// starts at the top; StartFigure keeps dashes unjoined.
					for (Double rad = 0; rad <= 2 * System.Math.PI; rad += dash / r, rad += gap / r) {
						this.xlZQ.StartFigure();
						this.xlZQ.AddArc(left, top, right - left, bottom - top,
							(Single)(rad * 180 / System.Math.PI) - 90, (Single)(dash / r * 180 / System.Math.PI));
					}
				}
			}
			
			
			this.CloseFigure ();
			this.EndPath();
		}

		public void SetImageDisposable( Boolean b ) {
			this.xVZQ = b;
		}
		public override Boolean IsImageDisposable() {
			return this.xVZQ;
		}

		/// <summary>
		/// Returns the previous listener so a caller can restore it afterwards.
		/// </summary>
		public override TextLineListener SetTextLineListener (TextLineListener newTextLineListner) {
			TextLineListener oldTextLineListener = this.xqZQ;
			this.xqZQ = newTextLineListner;
			return oldTextLineListener;
		}
		public void ResetOffsets () {
			this.xoZQ = this.xpZQ = 0;
		}
		
		private void QuadTo_Path( GraphicsPath _path, Single sp_x, Single sp_y, Single cp_x, Single cp_y, Single dp_x, Single dp_y ) {		// Canvas에는 QuadTo 지원이 안됨.

			// Each cubic control point lies two thirds of the way from its end toward the
			// quadratic control point: start (0,0), control (3,0), end (3,3) give (2,0) and (3,2).
			Single ctrlpoint1_x = sp_x + (Single)0.666666666 * (cp_x - sp_x);
			Single ctrlpoint1_y = sp_y + (Single)0.666666666 * (cp_y - sp_y);
			Single ctrlpoint2_x = dp_x + (Single)0.666666666 * (cp_x - dp_x);
			Single ctrlpoint2_y = dp_y + (Single)0.666666666 * (cp_y - dp_y);
			
			_path.AddBeziers (new PointF[] {
				new PointF (sp_x, sp_y),
				new PointF (ctrlpoint1_x, ctrlpoint1_y),
				new PointF (ctrlpoint2_x, ctrlpoint2_y),
				new PointF (dp_x, dp_y)
			});
		}
		private void CurveTo_Path( GraphicsPath _path, Single sp_x, Single sp_y, Single cp_x1, Single cp_y1, Single cp_x2, Single cp_y2, Single dp_x, Single dp_y ) {
			_path.AddBeziers (new PointF[] {
				new PointF (sp_x, sp_y),
				new PointF (cp_x1, cp_y1),
				new PointF (cp_x2, cp_y2),
				new PointF (dp_x, dp_y)
			});
		}
		
		public void SetBlackThinFrame(Boolean b) {
			this.xrZQ = b;
			
		}
		
	}
	


