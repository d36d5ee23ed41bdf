/*
 * Base class for chart shapes. It holds the chart property, its own visibility flag and an owner
 * shape, and supplies drawing helpers plus default hit-test, paint and type methods that
 * subclasses override. Each drawing helper creates a pen and/or brush and selects them, keeping
 * the previously selected objects. It then issues the draw call and selects the previous objects
 * back, so the device context is left as it was. getChartType returns one of the codes below, and
 * GetIDispatchImpl maps that code to a command object that is cached until the property's script
 * host changes.
 */
global using ChartShape = oz.client.shape.chart.ChartShape;
using System;
using oz.client.shape.chart.cmd.ColumnType;
using oz.client.shape.chart.cmd.RowType;
using oz.client.shape.chart.cmd.RowTypeR3D;

namespace oz.client.shape.chart {
	/// <summary>
	/// 차트 도형들의 기본 클래스
	/// </summary>
	internal class ChartShape : OZChartItem {
		// 영역 타입
		public const int xKlbQ = 0x00FFFF00;	// 영역 마스크
		/// <summary>
		/// Type codes are packed into bit fields: series-level codes use bits 16-23 under this
		/// mask, piece-level codes use bits 8-15 under x5lbQ, and xKlbQ covers both fields.
		/// </summary>
		public const int xLlbQ = 0x00FF0000;	// 영역 마스크
			public const int xMlbQ = 0x00010000;	// 차트 영역
			public const int xNlbQ = 0x00020000;	// 차트 영역( 3d )
			public const int xOlbQ = 0x00030000;	// 차트 선
			public const int xPlbQ = 0x00040000;	// 차트 선( 3d )
			public const int xQlbQ = 0x00050000;	// 차트 방사형
			public const int xRlbQ = 0x00060000;	// 차트 바( 3d )
			public const int xSlbQ = 0x00070000;	// 차트 바
			public const int xTlbQ = 0x00080000;	// 차트 콘( 3d )
			public const int xUlbQ = 0x00090000;	// 차트 피라미드( 3d )
			public const int xVlbQ = 0x000A0000;	// 차트 실린더( 3d )
			public const int xWlbQ = 0x000B0000;	// 차트 실린더( 평면 )
			public const int xXlbQ = 0x000C0000;	// 차트 파이
			public const int xYlbQ = 0x000D0000;	// 차트 파이( 3d )
			public const int xZlbQ = 0x000E0000;	// 차트 게이지
			public const int x1lbQ = 0x000F0000;	// 차트 스캐터
			public const int x2lbQ = 0x00100000;	// 차트 회전 선( r3d )
			public const int x3lbQ = 0x00200000;	// 차트 회전 영역( r3d )
			public const int x4lbQ = 0x00300000;	// 차트 회전 바( r3d )
		public const int x5lbQ = 0x0000FF00;	// 수직 바 마스크
			public const int x6lbQ = 0x00000100;	// 차트 수직 바 조각( 3d )
			public const int x7lbQ = 0x00000200;	// 차트 수직 바 조각
			public const int x8lbQ = 0x00000300;	// 차트 수직 콘 조각( r3d )
			public const int x9lbQ = 0x00000400;	// 차트 수직 피라미드 조각( r3d )
			public const int xambQ = 0x00000500;	// 차트 수직 실린더 조각( r3d )
			public const int xbmbQ = 0x00000600;	// 차트 수직 실린더 조각( rt )
			public const int xcmbQ = 0x00000700;	// 차트 수직 파이 조각( rt )
			public const int xdmbQ = 0x00000800;	// 차트 수직 파이 조각( r3d )
			public const int xembQ = 0x00000900;	// 차트 수직 미트 조각( rt )
			public const int xfmbQ = 0x00000A00;	// 차트 심볼
			public const int xgmbQ = 0x00001000;	// 차트 수직 선 조각( r3d ) 
			public const int xhmbQ = 0x00002000;	// 차트 수직 영역 조각( r3d ) 
			public const int ximbQ = 0x00003000;	// 차트 수직 바 조각( r3d )
		/// <summary>
		/// Lies outside both masks (0xFF000000 &amp; 0x00FFFF00 is 0) and is the default
		/// getChartType result; GetIDispatchImpl has no case for it.
		/// </summary>
		public const int xjmbQ = unchecked((int)0xFF000000);	// 값 없음
		public const string xkmbQ = "";

		// 멤버변수
		protected ChartProperty xlmbQ = null;		// 폼의 Propertye 정보
		protected bool xmmbQ;				// 화면에 보여주고 있는지
		protected ChartShape xnmbQ = null;		// 차트의 각 요소를 포함하고 있는 객체

		protected OZLinkOption xombQ = null;		// 링크 정보

		protected object xpmbQ = null;		// COM의 이벤트를 가지고 있는 
		protected ScriptHost xqmbQ = null;		// 이벤트때문에 추가적으로 보관


		public ChartShape(ChartProperty p) {
			xlmbQ = p;
			xmmbQ = true;
			xnmbQ = null;
			xombQ = null;
		}

		// Parnet를 지정하는 함수
		public virtual void SetChartOwner(ChartShape p) {
			// The owner set here is what XaGq walks and what X9Fq returns.
			xnmbQ = p;
		}

		// Parent를 반환하는 함수
		public ChartShape X9Fq() {
			return xnmbQ;
		}

		// Shape의 상태 설정
		public bool XaGq() {			
			// A shape counts as active only when its own flag and every owner up the chain are
			// true. For example, an own flag of true with a hidden owner gives false, while
			// IsVisible would still return true. The chain is walked recursively on every call.
			if (xnmbQ != null && !xnmbQ.XaGq())
				return false;
			return xmmbQ;
		}

		public bool IsVisible() {
			return xmmbQ;
		}

		/// <summary>
		/// Changes only this shape's own flag; shapes whose owner chain includes this one see the
		/// change through XaGq.
		/// </summary>
		public virtual void SetVisible(bool b) {
			xmmbQ = b;
		}

		/// <summary>
		/// 속성 정보값들을 반환하는 함수
		/// </summary>  
		public ChartProperty GetChartProperty() {
			return xlmbQ;
		}

		protected void drawThickLine(OZCDC pDC, double x1, double y1, double x2, double y2, int c, double thick) {
			LinePen pen = pDC.CreateLinePen(thick, c);
			// A null brush means the path is only stroked, never filled.
			FillBrush old = pDC.SelectBrush(null);
			LinePen old2 = pDC.SelectPen(pen);

			pDC.BeginPath();
			pDC.MoveTo(x1, y1);
			pDC.LineTo(x2, y2);
			pDC.EndPath();			

			pDC.SelectBrush(old);
			pDC.SelectPen(old2);
		}

		// 도형의 내부를 채워주는 함수(마우스 포인팅용)
		protected void fillOval(OZCDC pDC, zbjZ rect, int c, int c2) {
			// A fill color of 0xF0000000 draws nothing at all, including the outline.
			if (c == unchecked((int)0xF0000000))
				return;

			FillBrush brush = pDC.CreateBrush(c);
			// The outline uses the second color c2 with a width-1 inside-frame pen.
			LinePen pen2 = pDC.CreateInsideFramePen(1.0, c2);

			FillBrush b = pDC.SelectBrush(brush);
			LinePen p = pDC.SelectPen(pen2);

			pDC.Ellipse(rect.xCibQ, rect.xEibQ, rect.xDibQ, rect.xFibQ);

			pDC.SelectBrush(b);
			pDC.SelectPen(p);
		}

		protected void drawThickRect(OZCDC pDC, zbjZ rect, int c, double thick) {
			LinePen pen = pDC.CreateLinePen(thick, c);
			FillBrush old = pDC.SelectBrush(null);
			LinePen old2 = pDC.SelectPen(pen);

			// These corners show that xCibQ/xDibQ serve as x values and xEibQ/xFibQ as y values;
			// with a null brush only the closed outline is drawn.
			zajZ[] poi = new zajZ[] {
				new zajZ(rect.xCibQ, rect.xEibQ),
				new zajZ(rect.xCibQ, rect.xFibQ),
				new zajZ(rect.xDibQ, rect.xFibQ),
				new zajZ(rect.xDibQ, rect.xEibQ)
			};

			pDC.Polygon(poi, 4);

			pDC.SelectBrush(old);
			pDC.SelectPen(old2);
		}

		protected void drawThickRectInside(OZCDC pDC, zbjZ rect, int c, double thick) {
			// Same corners as drawThickRect, but drawn with an inside-frame pen via Rectangle
			// instead of a line pen via Polygon.
			LinePen pen = pDC.CreateInsideFramePen(thick, c);
			FillBrush old = pDC.SelectBrush(null);
			LinePen old2 = pDC.SelectPen(pen);

			pDC.Rectangle(rect.xCibQ, rect.xEibQ, rect.xDibQ, rect.xFibQ);

			pDC.SelectBrush(old);
			pDC.SelectPen(old2);
		}

		// oz 호
		protected void fillArc(OZCDC pDC, zbjZ rect, int s, int arcLength, int c) {
			FillBrush brush = pDC.CreateBrush(c);
			LinePen pen = pDC.CreateInsideFramePen(1.0, c);

			FillBrush b = pDC.SelectBrush(brush);
			LinePen p = pDC.SelectPen(pen);

			// Angles arrive in whole degrees and are converted to radians; for example, s = 90
			// becomes π/2.
			pDC.Pie(rect.xCibQ, rect.xEibQ, rect.xDibQ, rect.xFibQ,
				s * Math.PI / 180.0, arcLength * Math.PI / 180.0);

			pDC.SelectBrush(b);
			pDC.SelectPen(p);
		}

		protected void drawArcs(OZCDC pDC, zbjZ rect, int s, int arcLength, int c, double thick) {
			// Unlike fillArc, this uses a plain pen with a chosen thickness and no fill.
			LinePen pen = pDC.CreatePen(thick, c);
			FillBrush old = pDC.SelectBrush(null);
			LinePen old2 = pDC.SelectPen(pen);

			pDC.Arc(rect.xCibQ, rect.xEibQ, rect.xDibQ, rect.xFibQ,
				s * Math.PI / 180.0, arcLength * Math.PI / 180.0);

			pDC.SelectBrush(old);
			pDC.SelectPen(old2);
		}

		/// <summary>
		/// Outlines a box in three steps. First come two side faces, one on the xDibQ edge and one
		/// on the xCibQ edge, each a quadrilateral whose far edge is shifted by +thick in x and
		/// -thick in y. Then come the front rectangle, a copy of it whose xDibQ edge sits 1 further
		/// in x, and the rectangle shifted by the same offset.
		/// </summary>
		protected void draw3DRect(OZCDC pDC, zbjZ rect, int c, double thick) {
			LinePen pen = pDC.CreateLinePen(1.0, c);
			FillBrush old = pDC.SelectBrush(null);
			LinePen old2 = pDC.SelectPen(pen);

			zajZ[] poi = new zajZ[] {
				new zajZ(rect.xDibQ + thick, rect.xEibQ - thick),
				new zajZ(rect.xDibQ, rect.xEibQ),
				new zajZ(rect.xDibQ, rect.xFibQ),
				new zajZ(rect.xDibQ + thick, rect.xFibQ - thick)
			};
			pDC.Polygon(poi, 4);

			zajZ[] poi2 = new zajZ[] {
				new zajZ(rect.xCibQ + thick, rect.xEibQ - thick),
				new zajZ(rect.xCibQ, rect.xEibQ),
				new zajZ(rect.xCibQ, rect.xFibQ),
				new zajZ(rect.xCibQ + thick, rect.xFibQ - thick)
			};
			pDC.Polygon(poi2, 4);

			pDC.SelectBrush(old);
			pDC.SelectPen(old2);

			drawThickRect(pDC, rect, c, 1.0);
			zbjZ tRect = rect;
			tRect.xDibQ = rect.xDibQ + 1.0;
			drawThickRect(pDC, tRect, c, 1.0);
			zbjZ innerRect = new zbjZ();
			innerRect.xCibQ = rect.xCibQ + thick;
			innerRect.xEibQ = rect.xEibQ - thick;
			innerRect.xDibQ = rect.xDibQ + thick;
			innerRect.xFibQ = rect.xFibQ - thick;
			drawThickRect(pDC, innerRect, c, 1.0);
		}


		/// <summary>
		/// Fills only the two shifted faces: the xDibQ side with zyuZ.darker(c) and the strip along
		/// xEibQ with zyuZ.brighter(c), both at the given alpha. The front rectangle itself is not
		/// filled here.
		/// </summary>
		protected void fill3DRect_4(OZCDC pDC, zbjZ rect, int c, int alpha, double thick) {
			zajZ[] poi = new zajZ[] {
				new zajZ(rect.xDibQ + thick, rect.xEibQ - thick),
				new zajZ(rect.xDibQ, rect.xEibQ),
				new zajZ(rect.xDibQ, rect.xFibQ),
				new zajZ(rect.xDibQ + thick, rect.xFibQ - thick)
			};
			pDC.FillPolygon(poi, 4, zyuZ.darker(c), alpha);

			zajZ[] poi2 = new zajZ[] {
				new zajZ(rect.xCibQ, rect.xEibQ ),
				new zajZ(rect.xCibQ + thick, rect.xEibQ - thick),
				new zajZ(rect.xDibQ + thick, rect.xEibQ - thick),
				new zajZ(rect.xDibQ, rect.xEibQ)
			};
			pDC.FillPolygon(poi2, 4, zyuZ.brighter(c), alpha);
		}


		/// <summary>
		/// Pattern variant of fill3DRect_4 that also paints the front rectangle; the side faces use
		/// darker and brighter shades of c.
		/// </summary>
		protected void fill3DRect_7(OZCDC pDC, int type, zbjZ rect, int c, int alpha, int pa, double thick, bool fillBackground) {
			zajZ[] poi = new zajZ[] {
				new zajZ(rect.xDibQ + thick, rect.xEibQ - thick),
				new zajZ(rect.xDibQ, rect.xEibQ),
				new zajZ(rect.xDibQ, rect.xFibQ),
				new zajZ(rect.xDibQ + thick, rect.xFibQ - thick)
			};
			OZShapePolygon pattern = new OZShapePolygon(poi, 4);

			// When the context reports grayscale chart figures, the side faces follow
			// fillBackground; otherwise their background is always filled.
			OZPatternPainter.drawPattern(pDC, type, pattern,
				pDC.isChartAreaFiguresAtGrayScale() ? fillBackground : true,
				zyuZ.darker(c), alpha, pa);

			zajZ[] poi2 = new zajZ[] {
				new zajZ(rect.xCibQ, rect.xEibQ), 
				new zajZ(rect.xCibQ + thick, rect.xEibQ - thick),
				new zajZ(rect.xDibQ + thick, rect.xEibQ - thick),
				new zajZ(rect.xDibQ, rect.xEibQ)
			};
			OZShapePolygon pattern2 = new OZShapePolygon(poi2, 4);
			OZPatternPainter.drawPattern(pDC, type, pattern2,
				pDC.isChartAreaFiguresAtGrayScale() ? fillBackground : true,
				zyuZ.brighter(c), alpha, zyuZ.darker(pa, 3));

			// The front face is drawn last, after the side faces, and always uses fillBackground,
			// with pattern color zyuZ.darker(pa, 3).
			OZPatternPainter.drawPattern(pDC, type, rect.xCibQ, rect.xEibQ, rect.XaEq(), rect.XWDq(),
					fillBackground, c, alpha, zyuZ.darker(pa, 3));
		}

		// 도형의 내부를 채워주는 함수(마우스 포인팅용)
		protected void fillPolygon_4(OZCDC pDC, zajZ[] p, int count, int c) {
			FillBrush brush = pDC.CreateBrush(c);
			FillBrush old = pDC.SelectBrush(brush);
			// A null pen leaves the polygon without an outline.
			LinePen old2 = pDC.SelectPen(null);

			pDC.Polygon(p, count);

			pDC.SelectBrush(old);
			pDC.SelectPen(old2);
		}
		// 도형의 내부를 채워주는 함수(마우스 포인팅용)
		protected void fillPolygon_5(OZCDC pDC, zajZ[] p, int count, int c, int frame) {
			// Defaults the outline width to 1.0.
			fillPolygon_5(pDC, p, count, c, frame, 1.0);
		}

		protected void fillPolygon_5(OZCDC pDC, zajZ[] p, int count, int c, int frame, double thick) {
			FillBrush brush = pDC.CreateBrush(c);
			LinePen pen = pDC.CreateLinePen(thick, frame);

			FillBrush b = pDC.SelectBrush(brush);
			LinePen p2 = pDC.SelectPen(pen);

			pDC.Polygon(p, count);

			pDC.SelectBrush(b);
			pDC.SelectPen(p2);
		}

		protected void drawPolygon(OZCDC pDC, zajZ[] p, int count, int c) {
			// Unlike drawPolygon2, this uses an inside-frame pen of fixed width 1.
			LinePen pen = pDC.CreateInsideFramePen(1.0, c);
			FillBrush old = pDC.SelectBrush(null);
			LinePen old2 = pDC.SelectPen(pen);

			pDC.Polygon(p, count);

			pDC.SelectBrush(old);
			pDC.SelectPen(old2);
		}

		protected void drawPolygon2(OZCDC pDC, zajZ[] p, int count, int c) {
			drawPolygon2(pDC, p, count, c, 1.0);
		}

		protected void drawPolygon2(OZCDC pDC, zajZ[] p, int count, int c, double thick) {
			LinePen pen = pDC.CreateLinePen(thick, c);
			FillBrush old = pDC.SelectBrush(null);
			LinePen old2 = pDC.SelectPen(pen);

			pDC.Polygon(p, count);

			pDC.SelectBrush(old);
			pDC.SelectPen(old2);
		}

		protected void drawPolyline(OZCDC pDC, zajZ[] p, int count, int c) {
			drawPolyline(pDC, p, count, c, 1.0);
		}

		protected void drawPolyline(OZCDC pDC, zajZ[] p, int count, int c, double thick) {
			LinePen pen = pDC.CreateLinePen(thick, c);
			FillBrush old = pDC.SelectBrush(null);
			LinePen old2 = pDC.SelectPen(pen);

			// Polyline leaves the shape open, whereas the polygon helpers close it.
			pDC.Polyline(p, count);

			pDC.SelectBrush(old);
			pDC.SelectPen(old2);
		}

		/// <summary>
		/// The default hit-test matches nothing; overrides return the hit item or null.
		/// </summary>
		public virtual OZChartItem contains(double X, double Y) {
			return null;
		}

		// 라벨 부분 선택을 위한 함수
		public virtual OZChartItem containsLabel(double X, double Y) {
			return null;
		}

		// 도형들이 영역에 포함되는지 체크하는 함수
		public virtual bool checkInRect(zbjZ rect) {
			return false;
		}

		public virtual void paintData(OZCDC pDC) {
		}

		public virtual void paintSelected(OZCDC pDC) {
		}


		public virtual string getKey() {
			return "";
		}

		public virtual int getChartType() {
			return xjmbQ;
		}




		public virtual void paintShape(OZCDC pDC) {
		}

// oz Link
		// 속성을 리턴한다.
		public OZLinkOption _getLinkOpt() {
			return xombQ;
		}

		// 링크 속성을 만든다.
		public OZLinkOption makeLinkOpt(int type) {
			// Each call flags the property as using links and replaces any earlier link option
			// with a new one of the given type.
			if (xlmbQ != null)
				xlmbQ.SetUsedLink(true);

			xombQ = new OZLinkOption(type);

			return xombQ;
		}


		public object GetIDispatchImpl(bool bAddRef, ChartProperty pChartProperty) {
			// pChartProperty must be non-null, because its xmjbQ is dereferenced before anything
			// else.
			ScriptHost pKey = pChartProperty.xmjbQ.Xpkbq();

			// The cached command object is dropped when the script host returned now differs by
			// reference from the one it was built for; the object casts force a reference
			// comparison.
			if (xpmbQ != null && (object)pKey != (object)xqmbQ) {
				xpmbQ = null;
			}
			if (xpmbQ == null) {
				// The host is recorded before the switch, so an unlisted type still updates it
				// while xpmbQ stays null, and the next call tries again.
				xqmbQ = pKey;

				int type = getChartType();

				// Each code from getChartType selects one command class that wraps this shape; for
				// example, a shape returning xfmbQ gets OZChartPointPieceCmd. Codes that are not
				// listed, including xjmbQ, leave xpmbQ null.
				switch (type) {
					// 차트 영역
					case xMlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartAreaCmd(this);
						break;
					case xNlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartArea3DCmd(this);
						break;
					case xOlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartLineCmd(this);
						break;
					case xPlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartLine3DCmd(this);
						break;
					case xQlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartRadiantCmd(this);
						break;
					case xRlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartBar3DCmd(this);
						break;
					case xSlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartBarCmd(this);
						break;
					case xTlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartCone3DCmd(this);
						break;
					case xUlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartPyramid3DCmd(this);
						break;
					case xVlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartCylinder3DCmd(this);
						break;
					case xWlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartCylinderCmd(this);
						break;
					case xXlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartPieCmd(this);
						break;
					case xYlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartPie3DCmd(this);
						break;
					case xZlbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartGaugeCmd(this);
						break;
					case x1lbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartScatterCmd(this);
						break;
					case x2lbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartLineRotational3DCmd(this);
						break;
					case x3lbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartAreaRotational3DCmd(this);
						break;
					case x4lbQ:
						xpmbQ = new oz.client.shape.chart.cmd.ColumnType.OZChartBarRotational3DCmd(this);
						break;
					case x6lbQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowType.OZChartBarPiece3DCmd(this);
						break;
					case x7lbQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowType.OZChartBarPieceCmd(this);
						break;
					case x8lbQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowType.OZChartConePiece3DCmd(this);
						break;
					case x9lbQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowType.OZChartPyramidPiece3DCmd(this);
						break;
					case xambQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowType.OZChartCylinderPiece3DCmd(this);
						break;
					case xbmbQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowType.OZChartCylinderPieceCmd(this);
						break;
					case xcmbQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowType.OZChartPiePieceCmd(this);
						break;
					case xdmbQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowType.OZChartPiePiece3DCmd(this);
						break;
					case xembQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowType.OZChartGaugePieceCmd(this);
						break;
					case xfmbQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowType.OZChartPointPieceCmd(this);
						break;
					case xgmbQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowTypeR3D.OZChartLinePieceRotational3DCmd(this);
						break;
					case xhmbQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowTypeR3D.OZChartAreaPieceRotational3DCmd(this);
						break;
					case ximbQ:
						xpmbQ = new oz.client.shape.chart.cmd.RowTypeR3D.OZChartBarPieceRotational3DCmd(this);
						break;
				}
			}

			return xpmbQ;
		}

	}
}
