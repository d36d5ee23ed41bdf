global using zbjZ = oz.@internal.OZRect;

using System;


namespace oz.@internal
{

    /// <summary>
	/// RECT-type
	/// Using {@link #left }, {@link #top }, {@link #right }, {@link #bottom }.
	/// </summary>
	internal class OZRect
	{
		/// <summary>
		/// Coordinates are stored as edges, not as origin plus size, so width and height are always
		/// derived and may come out negative.
		/// </summary>
		public double left;

		public double top;

		public double right;

		public double bottom;

		/// <summary>
		/// A fresh rectangle has all four edges at zero, which IsRectNull reports as null and
		/// IsRectEmpty reports as empty.
		/// </summary>
		public OZRect()
		{
			left = top = right = bottom = 0;
		}

		public OZRect(double l, double t, double r, double b)
		{
			left = l;
			top = t;
			right = r;
			bottom = b;
		}

		public OZRect(OZRect r)
		{
			left = r.left;
			top = r.top;
			right = r.right;
			bottom = r.bottom;
		}

		public OZRect(OZPoint lt, OZPoint rb)
		{
			left = lt.x;
			top = lt.y;
			right = rb.x;
			bottom = rb.y;
		}

		/// <summary>
		/// The right and bottom edges come from the size, so (10,20) with size (30,5) gives right
		/// 40 and bottom 25.
		/// </summary>
		public OZRect(OZPoint lt, OZSize sz)
		{
			left = lt.x;
			top = lt.y;
			right = left + sz.xGibQ;
			bottom = top + sz.xHibQ;
		}

		/// <returns> the size of this rect.
		/// </returns>
		public OZSize Size()
		{
			return new OZSize(right - left,bottom - top);
		}

		/// <returns> the upper left point of this rectangle
		/// </returns>
		public OZPoint TopLeft()
		{
			return new OZPoint(left,top);
		}

		public OZPoint BottomRight()
		{
			return new OZPoint(right,bottom);
		}

		public OZPoint CenterPoint()
		{
			// The centre is the plain average of the edges; for left 0 and right 5 it is 2.5, with
			// no rounding.
			return new OZPoint((left + right) / 2,(top + bottom) / 2);
		}

		/// <summary>
		/// swaps the left and the right side.
		/// </summary>
		public void SwapLeftRight()
		{
			double dwSwap = left;
			
			left = right;
			right = dwSwap;
		}
		
		/// <summary> tests if this rect is empty.
		/// 
		/// </summary>
		/// <returns> <tt>true</tt> if the rectangle is empty;<tt>false</tt> otherwise
		/// </returns>
		public bool IsRectEmpty()
		{
			// Zero width or zero height counts as empty, as do inverted edges such as left 10 and
			// right 5.
			return left >= right || top >= bottom;
		}
		
		/// <summary> tests if this rect is null.
		/// 
		/// </summary>
		/// <returns> <tt>true</tt> if all coordinates are zero;<tt>false</tt> otherwise
		/// </returns>
		public bool IsRectNull()
		{
			// Only all four edges at exactly zero count; a zero-size rectangle at any other place
			// is not null, though it is empty.
			return left == 0 && right == 0 && top == 0 && bottom == 0;
		}
		
		/// <summary> tests if a point is in this rect.
		/// 
		/// </summary>
		/// <param name="point">a point object.
		/// </param>
		/// <returns> <tt>true</tt> if the point is in the rectangle;<tt>false</tt> otherwise
		/// </returns>
		public bool PtInRect(OZPoint point)
		{
			// The left and top edges are inside and the right and bottom edges are outside, so
			// (0,0,10,10) holds x 0 but not x 10.
			if (left > point.x || right <= point.x)
			{
				return false;
			}
			if (top > point.y || bottom <= point.y)
			{
				return false;
			}
			return true;
		}

		public bool PtInRectRound(OZPoint point)
		{
			// Unlike PtInRect, the edges are rounded first and both far edges count as inside, so
			// the point may lie on the right or bottom edge.
			if(zyuZ._round(left) > point.x || zyuZ._round(right) < point.x)
			{
				return false;
			}
			if(zyuZ._round(top) > point.y || zyuZ._round(bottom) < point.y)
			{
				return false;
			}
			return true;
		}

		// 矩形のin/out判定
		public bool checkInRect(OZRect rect)
		{
			// The argument must enclose this rectangle; touching edges still pass.
			if (rect.left > left)
			{
				return false;
			}
			if (rect.right < right)
			{
				return false;
			}
			if (rect.top > top)
			{
				return false;
			}
			if (rect.bottom < bottom)
			{
				return false;
			}
			return true;
		}

            /// <summary> SetRect - sets the dimensions of a rectangle.
		/// 
		/// </summary>
		/// <param name="topLeft">  specifies the upper-left corner of the rectangle.
		/// </param>
		/// <param name="bottomRight">  specifies the lower-right corner of the rectangle..
		/// </param>
		public void SetRect(OZPoint topLeft, OZPoint bottomRight)
		{
			left = topLeft.x;
			top = topLeft.y;
			right = bottomRight.x;
			bottom = bottomRight.y;
		}
		
		/// <summary> SetRect - sets the dimensions of a rectangle.
		/// 
		/// </summary>
		/// <param name="x1">  left of the rectangle.
		/// </param>
		/// <param name="y1">  top of the rectangle.
		/// </param>
		/// <param name="x2">  right of the rectangle.
		/// </param>
		/// <param name="y2">  bottom of the rectangle.
		/// </param>
		public void SetRect(double x1, double y1, double x2, double y2)
		{
			left = x1;
			top = y1;
			right = x2;
			bottom = y2;
		}
		
		/// <summary> SetRectEmpty - creates an empty rectangle.
		/// 
		/// </summary>
		public void SetRectEmpty()
		{
			left = top = right = bottom = 0;
		}
		
		/// <summary> CopyRect - copies the dimensions of a rectangle.
		/// 
		/// </summary>
		/// <param name="lpSrcRect">  source rectangle.
		/// </param>
		public void CopyRect(OZRect lpSrcRect)
		{
			left = lpSrcRect.left;
			top = lpSrcRect.top;
			right = lpSrcRect.right;
			bottom = lpSrcRect.bottom;
		}
		
		/// <summary> EqualRect - determines whether two rectangles are identica.
		/// 
		/// </summary>
		/// <param name="lpRect">  rectangle to compare
		/// </param>
		/// <returns> true if EqualRect, false otherwise
		/// </returns>
		public bool EqualRect(OZRect lpRect)
		{
			return (left == lpRect.left && top == lpRect.top && right == lpRect.right && bottom == lpRect.bottom);
		}
		
		/// <summary>
		/// inflates a rectangle by a specified rectangle.
		/// </summary>
		/// <param name="lpRect"> rectangle to use to inflate this rectangle. 
		/// </param>
		public void InflateRect(OZRect lpRect)
		{
			// Each edge of the argument moves the matching edge of this rectangle outward; a
			// rectangle is used only as four amounts here.
			left -= lpRect.left;
			top -= lpRect.top;
			right += lpRect.right;
			bottom += lpRect.bottom;
		}
		
		/// <summary>
		/// inflates a rectangle by a specified size.
		/// </summary>
		/// <param name="size"> rectangle to use to inflate this rectangle. 
		/// </param>
		public void InflateRect(OZSize size)
		{
			left -= size.xGibQ;
			top -= size.xHibQ;
			right += size.xGibQ;
			bottom += size.xHibQ;
		}
            public void InflateRect(double l, double t)
		{
			left -= l;
			top -= t;
			right += l;
			bottom += t;
		}

		public void InflateRect(double l, double t, double r, double b)
		{
			left -= l;
			top -= t;
			right += r;
			bottom += b;
		}
		
		/// <summary>
		/// deflates a rectangle by a specified rectangle.
		/// </summary>
		/// <param name="lpRect"> rectangle to use to deflate this rectangle. 
		/// </param>
		public void DeflateRect(OZRect lpRect)
		{
			// Positive amounts shrink the rectangle, and large ones can push left past right,
			// which IsRectEmpty then reports.
			left += lpRect.left;
			top += lpRect.top;
			right -= lpRect.right;
			bottom -= lpRect.bottom;
		}
		
		/// <summary>
		/// deflates a rectangle by a specified size.
		/// </summary>
		/// <param name="size"> size to use to deflate this rectangle. 
		/// </param>
		public void DeflateRect(OZSize size)
		{
			left += size.xGibQ;
			top += size.xHibQ;
			right -= size.xGibQ;
			bottom -= size.xHibQ;
		}
		
		/// <summary>
		/// deflates a rectangle by a specified vertical and horizontal.
		/// </summary>
		/// <param name="l">
		/// </param>
		/// <param name="t">
		/// </param>
		public void DeflateRect(double l, double t)
		{
			left += l;
			top += t;
			right -= l;
			bottom -= t;
		}

		public void DeflateRect(double l, double t, double r, double b)
		{
			left += l;
			top += t;
			right -= r;
			bottom -= b;
		}

		/// <summary>
		/// moves a rectangle by a specified movement.
		/// </summary>
		/// <param name="point"> point to use to move this rectangle. 
		/// </param>
		public void OffsetRect(OZPoint point)
		{
			left += point.x;
			top += point.y;
			right += point.x;
			bottom += point.y;
		}
		
		/// <summary>
		/// moves a rectangle by a specified size.
		/// </summary>
		/// <param name="size"> size to use to move this rectangle. 
		/// </param>
		public void OffsetRect(OZSize size)
		{
			left += size.xGibQ;
			top += size.xHibQ;
			right += size.xGibQ;
			bottom += size.xHibQ;
		}
		
		/// <summary>
		/// moves a rectangle horizontally and vertically.
		/// </summary>
		/// <param name="x">amount of horizontal movement
		/// </param>
		/// <param name="y">
		/// amount of vertical movement
		/// </param>
		public void OffsetRect(double x, double y)
		{
			left += x;
			top += y;
			right += x;
			bottom += y;
		}
		
		/// <summary> IntersectRect - calculates the intersection of two source rectangles.
		/// 
		/// </summary>
		/// <param name="lpRect1">  first source rectangle.
		/// </param>
		/// <param name="lpRect2">  second source rectangle.
		/// </param>
		/// <returns> <tt>false</tt> if the resulting rectangle is empty, and <tt>true</tt> otherwise
		/// </returns>
		public bool IntersectRect(OZRect lpRect1, OZRect lpRect2)
		{
			// This rectangle is overwritten even when the result is empty, so the caller gets
			// inverted edges rather than a cleared rectangle.
			left = zyuZ.__max(lpRect1.left, lpRect2.left);
			top = zyuZ.__max(lpRect1.top, lpRect2.top);
			right = zyuZ.__min(lpRect1.right, lpRect2.right);
			bottom = zyuZ.__min(lpRect1.bottom, lpRect2.bottom);
			return !IsRectEmpty();
		}
		
		/// <summary> UnionRect - calculates the union of two rectangles.
		/// 
		/// </summary>
		/// <param name="lpRect1">  first source rectangle.
		/// </param>
		/// <param name="lpRect2">  second source rectangle.
		/// </param>
		/// <returns> <tt>false</tt> if the resulting rectangle is empty, and <tt>true</tt> otherwise
		/// </returns>
		public bool UnionRect(OZRect lpRect1, OZRect lpRect2)
		{
			// The union also takes in any empty source, so a (0,0,0,0) rectangle pulls the result
			// out to the origin.
			left = zyuZ.__min(lpRect1.left, lpRect2.left);
			top = zyuZ.__min(lpRect1.top, lpRect2.top);
			right = zyuZ.__max(lpRect1.right, lpRect2.right);
			bottom = zyuZ.__max(lpRect1.bottom, lpRect2.bottom);
			return !IsRectEmpty();
		}
		
		/// <summary>
		/// tests if this rect lies inside another rect.
		/// </summary>
		/// <param name="lpRect1"> first source rectangle.
		/// </param>
		/// <returns> true if this rect is included in the target rect.
		/// </returns>
		public bool IsIncluded(OZRect lpRect1)
		{
			// Shared edges count as included, unlike the half-open test in PtInRect.
			if (left < lpRect1.left)
			{
				return false;
			}
			if (top < lpRect1.top)
			{
				return false;
			}
			if (right > lpRect1.right)
			{
				return false;
			}
			if (bottom > lpRect1.bottom)
			{
				return false;
			}
			return true;
		}
		
		/// <summary> expands this rect so that it contains the point.
		/// 
		/// </summary>
		/// <param name="x"> x-coordinate of this point.
		/// </param>
		/// <param name="y"> y-coordinate of this point.
		/// </param>
		public void ExpandRect(double x, double y)
		{
			// The point extends the rectangle in place; a zero rectangle therefore always keeps
			// the origin inside it.
			left = zyuZ.__min(left, (double) x);
			right = zyuZ.__max(right, (double) x);
			top = zyuZ.__min(top, (double) y);
			bottom = zyuZ.__max(bottom, (double) y);
		}
		
		/// <summary> checks whether the rectangle and the specified object are equal.
		/// 
		/// </summary>
		/// <param name="obj"> rectangle to compare or object
		/// </param>
		/// <returns> return true if equal, false otherwise
		/// </returns>
		public override bool Equals(object obj)
		{
			return this.equals(obj);
		}
		
		/// <summary> checks whether the rectangle and the specified object are equal.
		/// 
		/// </summary>
		/// <param name="obj"> rectangle to compare or object
		/// </param>
		/// <returns> return true if equal, false otherwise
		/// </returns>
		public bool equals(System.Object obj)
		{
			// Any object other than an OZRect, and null, compares as not equal.
			if (this == obj)
				return true;
			
			OZRect other = obj as OZRect;
			if (other == null)
				return false;
			// GetHashCode is not overridden, so rectangles that are equal here may still hash
			// differently in dictionaries.
			return (left == other.left && top == other.top && right == other.right && bottom == other.bottom);
		}
		
		public double Width()
		{
			return right - left;
		}

            public double Height()
		{
			return bottom - top;
		}

		public override string ToString()
		{
			return "OZRect{left=" + left + ", top=" + top + ", right=" + right + ", bottom=" + bottom + "}";
		}

		/// <summary>
		/// The left edge; xEibQ, xDibQ and xFibQ are the top, right and bottom edges.
		/// </summary>
		public double xCibQ
		{
			get { return left; }
			set { left = value; }
		}

		public double xEibQ
		{
			get { return top; }
			set { top = value; }
		}

		public double xDibQ
		{
			get { return right; }
			set { right = value; }
		}

		public double xFibQ
		{
			get { return bottom; }
			set { bottom = value; }
		}

		public double m_left
		{
			get { return left; }
			set { left = value; }
		}

		public double m_top
		{
			get { return top; }
			set { top = value; }
		}

		public double m_right
		{
			get { return right; }
			set { right = value; }
		}

		public double m_bottom
		{
			get { return bottom; }
			set { bottom = value; }
		}

		public double m_dLeft
		{
			get { return left; }
		}

		public double m_dTop
		{
			get { return top; }
		}

		public double Left
		{
			get { return left; }
		}

		public double Top
		{
			get { return top; }
		}

		/// <summary>
		/// The right edge, as the end point of a segment from (left, top).
		/// </summary>
		public double x2
		{
			get { return right; }
			set { right = value; }
		}

		public double y2
		{
			get { return bottom; }
			set { bottom = value; }
		}

		public double XaEq()
		{
			return Width();
		}

		public double XWDq()
		{
			return Height();
		}

		public zajZ XRDq()
		{
			return new zajZ((left + right) / 2, (top + bottom) / 2);
		}

		public void OffsetRect(IntPoint point)
		{
			OffsetRect(point.xT3Q, point.xU3Q);
		}
	}
}
