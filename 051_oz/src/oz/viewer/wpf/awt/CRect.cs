/*
 * A mutable integer rectangle kept as four edges, with width and height derived as right minus
 * left and bottom minus top. Constructors and setters fill the edges from points, sizes, another
 * CRect or a floating-point Rectangle. The Inflate, Deflate and Offset families adjust the edges
 * in place. PtInRect counts the left and top edges as inside and the right and bottom edges as
 * outside, and equality and hashing use all four edges.
 */
using System;
using System.Windows;

namespace oz.viewer.wpf.awt
{
	using CSize = global::IntSize;

	internal class CRect
	{
		public int left;
		public int top;
		public int right;
		public int bottom;

		public CRect()
		{
			this.left = 0;
			this.top = 0;
			this.right = 0;
			this.bottom = 0;
		}

		public CRect(int l, int t, int r, int b)
		{
			this.left = l;
			this.top = t;
			this.right = r;
			this.bottom = b;
		}

    public CRect(CPoint lt, CPoint rb)
    {
      left = lt.x;
      top = lt.y;
      right = rb.x;
      bottom = rb.y;
    }

    public CRect(CPoint lt, CSize rb)
    {
      left = lt.x;
      top = lt.y;
      // The size is added to the corner: (10,20) with size (5,8) gives right 15 and bottom 28.
      right = left + rb.cx;
      bottom = top + rb.cy;
    }

    public CRect(CRect rect)
    {
      left = rect.left;
      top = rect.top;
      right = rect.right;
      bottom = rect.bottom;
    }

    public CRect(Rectangle r)
    {
      // Doubles are truncated toward zero: x 1.7 and width 2.6 give left 1 and right (int)4.3 = 4.
      left = (int)r.x;
      top = (int)r.y;
      right = (int)(r.x + r.width);
      bottom = (int)(r.y + r.height);
    }

    public int Width()
    {
      return right - left;
    }

    public int Height()
    {
      return bottom - top;
    }

    public CSize Size()
    {
      return new CSize(right - left, bottom - top);
    }

    public void addTopLeft(CPoint p)
    {
      left += p.x;
      top += p.y;
    }

    public void addBottomRight(CPoint p)
    {
      right += p.x;
      bottom += p.y;
    }

    public CPoint TopLeft()
    {
      return new CPoint(left, top);
    }

    public CPoint BottomRight()
    {
      return new CPoint(right, bottom);
    }

    public CPoint CenterPoint()
    {
      // Integer division truncates: edges 1 and 4 give a centre of 2.
      return new CPoint((left + right) / 2, (top + bottom) / 2);
    }

    public void SwapLeftRight()
    {
      int nIntHor = left;
      left = right;
      right = nIntHor;
    }

    public bool IsRectEmpty()
    {
      // Zero width or height counts as empty, and so does a rectangle with inverted edges.
      return ((left >= right) || (top >= bottom));
    }

    public bool IsRectNull()
    {
      // Unlike IsRectEmpty, only the all-zero rectangle is null; (5,5,5,5) is empty but not null.
      return ((((left == 0) && (right == 0)) && (top == 0)) && (bottom == 0));
    }

    public bool PtInRect(CPoint point)
    {
      // Half-open test: x equal to left is inside, and x equal to right is not.
      if ((left <= point.x) && (right > point.x))
      {
        if ((top <= point.y) && (bottom > point.y))
        {
          return true;
        }
      }

      return false;
    }

    public bool checkInRect(CRect rect)
    {
      // True when this rectangle lies within rect, edges included; the argument is the container,
      // not the content.
      if (rect.left > left)
        return false;
      if (rect.right < right)
        return false;
      if (rect.top > top)
        return false;
      if (rect.bottom < bottom)
        return false;

      return true;
    }

    public void SetRect(CPoint topLeft, CPoint bottomRight)
    {
      left = topLeft.x;
      top = topLeft.y;
      right = bottomRight.x;
      bottom = bottomRight.y;
    }

    public void SetRect(int x1, int y1, int x2, int y2)
    {
      left = x1;
      top = y1;
      right = x2;
      bottom = y2;
    }

    public void SetRectEmpty()
    {
      this.left = 0;
      this.top = 0;
      this.right = 0;
      this.bottom = 0;
    }

    public void CopyRect(CRect lpSrcRect)
    {
      left = lpSrcRect.left;
      top = lpSrcRect.top;
      right = lpSrcRect.right;
      bottom = lpSrcRect.bottom;
    }

    public bool EqualRect(CRect lpRect)
    {
      return ((((left == lpRect.left) && (top == lpRect.top)) && (right == lpRect.right)) && (bottom == lpRect.bottom));
    }

    public void InflateRect(CRect l)
    {
      left -= l.left;
      top -= l.top;
      right += l.right;
      bottom += l.bottom;
    }

    public void InflateRect(CSize l)
    {
      left -= l.cx;
      top -= l.cy;
      right += l.cx;
      bottom += l.cy;
    }

    public void InflateRect(int l, int t)
    {
      left -= l;
      top -= t;
      right += l;
      bottom += t;
    }

    public void DeflateRect(CRect l)
    {
      left += l.left;
      top += l.top;
      right -= l.right;
      bottom -= l.bottom;
    }

    public void DeflateRect(CSize size)
    {
      left += size.cx;
      top += size.cy;
      right -= size.cx;
      bottom -= size.cy;
    }

    public void DeflateRect(int l, int t, int r, int b)
    {
      left += l;
      top += t;
      right -= r;
      bottom -= b;
    }

    public void OffsetRect(CPoint point)
    {
      left += point.x;
      top += point.y;
      right += point.x;
      bottom += point.y;
    }

    public void OffsetRect(CSize size)
    {
      left += size.cx;
      top += size.cy;
      right += size.cx;
      bottom += size.cy;
    }

    public void OffsetRect(int x, int y)
    {
      left += x;
      top += y;
      right += x;
      bottom += y;
    }

    public bool IntersectRect(CRect lpRect1, CRect lpRect2)
    {
      // Overwrites this rectangle with the overlap. With no overlap the edges are still written
      // and may be inverted, and false is returned.
      left = Math.Max(lpRect1.left, lpRect2.left);
      top = Math.Max(lpRect1.top, lpRect2.top);
      right = Math.Min(lpRect1.right, lpRect2.right);
      bottom = Math.Min(lpRect1.bottom, lpRect2.bottom);

      return !this.IsRectEmpty();
    }

    public bool UnionRect(CRect lpRect1, CRect lpRect2)
    {
      // Overwrites this rectangle with the bounding box of both; returns false only when that box
      // is itself empty.
      left = Math.Min(lpRect1.left, lpRect2.left);
      top = Math.Min(lpRect1.top, lpRect2.top);
      right = Math.Max(lpRect1.right, lpRect2.right);
      bottom = Math.Max(lpRect1.bottom, lpRect2.bottom);

      return !this.IsRectEmpty();
    }

    public override int GetHashCode()
    {
      return (((left * 31 ^ top) * 31 ^ right) * 31 ^ bottom);
    }

    public override bool Equals(object obj)
    {
      return this.equals(obj);
    }

    /// <summary>
    /// Same reference is equal at once; otherwise all four edges of a CRect must match, and null or
    /// any other type is unequal.
    /// </summary>
    public bool equals(object obj)
    {
      // Any object other than a CRect, and null, compares as not equal.
      if (this == obj)
      {
        return true;
      }
      else
      {
        CRect other = obj as CRect;
        if (other == null)
          return false;
        return (left == other.left) && (top == other.top)
                && (right == other.right) && (bottom == other.bottom);
      }
    }

    public String toString()
    {
      // Prints left, right, width and height, in that order; top is not included.
      return "[" + left + " , " + right + " , " + Width() + " , " + Height() + "]";
    }

		public void MoveToXY(int x, int y)
		{
			// Right and bottom are set before left and top because Width and Height read the old
			// edges: left 10 and right 30 moved to x 50 gives right 70, then left 50.
			this.right = x + this.Width();
			this.left = x;

			this.bottom = y + this.Height();
			this.top = y;
		}
	}
}
