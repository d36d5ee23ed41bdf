/*
 * Holds one laid-out run of text with per-character offsets and answers hit tests against it:
 * checkPoint maps a point to a character index, checkRect reports whether a rectangle touches the
 * run, and GetCenter with CheckSameLine groups runs into lines. getRad's value is used as degrees
 * and converted each time. Bounds are built inside checkPoint and cached in boundRect and
 * boundPolygon, which checkRect reads, so checkRect relies on checkPoint having run first.
 * Subclasses supply painting and the angle.
 */
using System;
using OZWPFViewer_Lib;


	internal abstract class OZTextLine {


		public OZCFont ozFont;
		public String text;
		/// <summary>
		/// Offsets along the text direction from (x, y); the binary search needs them ascending,
		/// and the last entry is used as the run's extent.
		/// </summary>
		public Double[] charPositions;
		public Double x;
		public Double y;
		public Double ascent;
		public Double textSize;
		public Int32 color;
		
		
		protected zbjZ boundRect;
		protected OZShapePolygon boundPolygon;
		
		public abstract void paint(OZCanvasDC pDC, Int32 start, Int32 end);
		
		public abstract Double getRad();

		
		public OZTextLine (OZCFont _ozFont, Int32 c, String _cstr, Double _x, Double _y, Double[] _pPos, Double _ascent, double _textsize) {
			ozFont = _ozFont;
			color = c;
			text = _cstr;
			x = _x;
			y = _y;
			charPositions = _pPos;
			ascent = _ascent;
			textSize = _textsize;
			
			
			this.boundRect = null;
			this.boundPolygon = null;
		}
		
		/// <summary>
		/// Returns the character under pt, or -1 for empty text or a point outside the box running
		/// from ascent above the origin to textSize - ascent below, and from 2 units before the
		/// start to 3 past the last offset.
		/// </summary>
		public Int32 checkPoint(zajZ pt) {
			Int32 nLen = JavaStringMethods.length(this.text);
			if (nLen < 1) return -1;
			
			
			Double nDeg = getRad();
			Double rad = nDeg * System.Math.PI / 180;
			Double cos = System.Math.Cos(rad);
			Double sin = System.Math.Sin(rad);

			Double nDelta = 2;			// tolerance
			// With cos or sin exactly 0 the box is axis-aligned, so only the rectangle is cached;
			// otherwise the polygon stays for an exact test after the rectangle check.
			if (cos == 0 || sin == 0) {
				if (this.boundRect == null) {
					zajZ[] corners = new zajZ[4];
					corners[0] = new zajZ(this.x - this.ascent * sin - nDelta * cos, this.y - this.ascent * cos + nDelta * sin);
					corners[1] = new zajZ(this.x - this.ascent * sin + (this.charPositions[nLen - 1] + nDelta + 1) * cos, this.y - this.ascent * cos - (this.charPositions[nLen - 1] + nDelta + 1) * sin);
					corners[2] = new zajZ(this.x + (this.textSize - this.ascent) * sin + (this.charPositions[nLen - 1] + nDelta + 1) * cos, this.y + (this.textSize - this.ascent) * cos - (this.charPositions[nLen - 1] + nDelta + 1) * sin);
					corners[3] = new zajZ(this.x + (this.textSize - this.ascent) * sin - nDelta * cos, this.y + (this.textSize - this.ascent) * cos + nDelta * sin);
					
					this.boundPolygon = new OZShapePolygon(corners, 4);
					this.boundRect = this.boundPolygon.XjJq();
					
					this.boundPolygon = null;
				}
			}
			else {
				if (this.boundPolygon == null) {
					zajZ[] corners = new zajZ[4];
					corners[0] = new zajZ(this.x - this.ascent * sin - nDelta * cos, this.y - this.ascent * cos + nDelta * sin);
					corners[1] = new zajZ(this.x - this.ascent * sin + (this.charPositions[nLen - 1] + nDelta + 1) * cos, this.y - this.ascent * cos - (this.charPositions[nLen - 1] + nDelta + 1) * sin);
					corners[2] = new zajZ(this.x + (this.textSize - this.ascent) * sin + (this.charPositions[nLen - 1] + nDelta + 1) * cos, this.y + (this.textSize - this.ascent) * cos - (this.charPositions[nLen - 1] + nDelta + 1) * sin);
					corners[3] = new zajZ(this.x + (this.textSize - this.ascent) * sin - nDelta * cos, this.y + (this.textSize - this.ascent) * cos + nDelta * sin);
					this.boundPolygon = new OZShapePolygon (corners, 4);
					this.boundRect = null;
				}
				
				if (this.boundRect == null) {
					this.boundRect = this.boundPolygon.XjJq();
				}
			}
			
			
			if (boundRect.PtInRect(pt)) {		// outlining range search
				if (boundPolygon != null && !boundPolygon.contains2(pt.xT3Q, pt.xU3Q))
					return -1;
				
				
				// Distance from the origin times the cosine of the angle to the text direction
				// gives the offset along the line; atan2 is negated because screen y grows
				// downward.
				Double nDist = System.Math.Sqrt( (pt.xT3Q - this.x) * (pt.xT3Q - this.x) + (pt.xU3Q - this.y) * (pt.xU3Q - this.y) );
				nDist *= System.Math.Cos( -System.Math.Atan2(pt.xU3Q - this.y, pt.xT3Q - this.x) - rad );
				
				return findIndex (nDist);
			}
			return -1;
		}
		
		/// <summary>
		/// Returns an exact match, else the first larger offset, clamped to the last index: offsets
		/// [0, 10, 20] give 1 for 5, 2 for 15 and 2 for 25.
		/// </summary>
		private Int32 findIndex (Double value) {			// binary search
			Int32 low = 0;
			Int32 high = JavaStringMethods.length(text) - 1;
			
			while (low <= high) {
				Int32 mid = (low + high) / 2;

				if (charPositions [mid] > value)
					high = mid - 1;
				else if (charPositions [mid] < value)
					low = mid + 1;
				else				
					return mid;
			}

			if (low >= JavaStringMethods.length(text))
				return JavaStringMethods.length(text) - 1;

			return low;

		}
		
		/// <summary>
		/// Returns -1 for empty text or a rectangle missing the cached bounds; for a rotated run
		/// the polygon must also meet r unless IsIncluded holds. Otherwise the last index when
		/// _direction is true, 0 when false.
		/// </summary>
		public Int32 checkRect(zbjZ r, Boolean _direction) {
			Int32 nLen = JavaStringMethods.length(this.text);
			if (nLen < 1) return -1;

			zbjZ result = new zbjZ();
			if (!result.IntersectRect(boundRect, r))
				return -1;
				
			if (boundPolygon != null && !boundRect.IsIncluded(r) && !boundPolygon.IntersectRect(r)) return -1;

			
			if (_direction) return nLen - 1;
			return 0;
		}
		
		/// <summary>
		/// At angle 0 this is (x, y + textSize / 2 - ascent), halfway down the text's height.
		/// </summary>
		public zajZ GetCenter() {
			Double nDeg = getRad();

			Double rad = nDeg * System.Math.PI / 180;
			Double cos = System.Math.Cos(rad);
			Double sin = System.Math.Sin(rad);
			zajZ center = new zajZ(this.x + (this.textSize / 2 - this.ascent) * sin, this.y + (this.textSize / 2 - this.ascent) * cos);
			
			return center;
		}
		/// <summary>
		/// d is the squared distance between centers and d·sin² its squared part across the text
		/// direction; the runs share a line when that part is within textSize / 2. Example: angle
		/// 0, textSize 10, offset (30, 4) gives 916 · 16/916 = 16 ≤ 25, so true.
		/// </summary>
		public Boolean CheckSameLine(zajZ oldCenter) {
			zajZ center = GetCenter();
			
			Double rad = getRad();

			Double rad1 = rad * System.Math.PI / 180;
			Double d = (center.xT3Q - oldCenter.xT3Q) * (center.xT3Q - oldCenter.xT3Q) +
					   (center.xU3Q - oldCenter.xU3Q) * (center.xU3Q - oldCenter.xU3Q);
					   
			Double sin = System.Math.Sin( -System.Math.Atan2(center.xU3Q - oldCenter.xU3Q, center.xT3Q - oldCenter.xT3Q) - rad1 );
			
			if (d * sin * sin <= textSize * textSize / 4)
				return true;
			
			return false;
		}
		public String GetText () {
			return this.text;
		}
	}

	

