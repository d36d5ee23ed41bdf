/*
 * Holds a mutable pair of ints, cx and cy, with value equality, copy constructors that take
 * another CSize or a CPoint's x and y, and component-wise subtraction.
 */
using System;

namespace oz
{
    /*
     * CSize
     *
     * Description:
     *   size wrapping class
     */
    class CSize
    {
        public int cx;
        public int cy;

        public CSize()
        {
            cx = 0;
            cy = 0;
        }

        public CSize(int x, int y)
        {
            cx = x;
            cy = y;
        }

        public CSize(CPoint pt)
        {
            cx = pt.x;
            cy = pt.y;
        }

        public CSize(CSize pt)
        {
            cx = pt.cx;
            cy = pt.cy;
        }
        
        public override int GetHashCode()
        {
            // Multiplication binds tighter than XOR: cx 2 and cy 3 give (62 ^ 3) * 31 = 61 * 31 =
            // 1891.
            return (cx * 31 ^ cy) * 31;
        }
        
        public override bool Equals(Object obj)
        {
            // Two instances with the same cx and cy are equal, which matches the hash above.
            CSize pt = (CSize)obj;
            return cx == pt.cx && cy == pt.cy;
        }

        public void SetSize(int CX, int CY)
        {
            cx = CX;
            cy = CY;
        }

        public CSize minus(CSize size)
        {
            // Returns a new CSize; neither operand is changed.
            return new CSize(cx - size.cx, cy - size.cy);
        }
    }
}
