
/*
 * Represents single path-drawing commands as objects that can be replayed onto an OZGraphics. Each
 * class captures the arguments of one OZGraphics call in its constructor. draw issues that same
 * call with the same values in the same order. A sequence of these objects therefore repeats a
 * path of quadratic and cubic curves, arcs, rectangles and path closes.
 */
namespace OZ.Edit.Style
{
    /// <summary>
    /// The only operation a command needs; the graphics object is supplied on each call rather than
    /// stored.
    /// </summary>
    interface SelneVan
    {
        void draw(OZGraphics g);
    }

    class SelneVanQuadCurveTo : SelneVan
    {
        double x1;
        double y1;
        double x2;
        double y2;
        public SelneVanQuadCurveTo(double _x1, double _y1, double _x2, double _y2)
        {
            x1 = _x1;
            y1 = _y1;
            x2 = _x2;
            y2 = _y2;
        }
        /// <summary>
        /// Replays QuadTo with the stored coordinates in constructor order.
        /// </summary>
        public void draw(OZGraphics p)
        {
            p.QuadTo(x1, y1, x2, y2);
        }
    }

    class SelneVanClosePath : SelneVan
    {
        public SelneVanClosePath()
        {
        }
        public void draw(OZGraphics p)
        {
            p.ClosePath();
        }
    }

    class SelneVanCurveTo : SelneVan
    {
        double x1;
        double y1;
        double x2;
        double y2;
        double x3;
        double y3;
        public SelneVanCurveTo(double _x1, double _y1, double _x2, double _y2, double _x3, double _y3)
        {
            x1 = _x1;
            y1 = _y1;
            x2 = _x2;
            y2 = _y2;
            x3 = _x3;
            y3 = _y3;
        }
        public void draw(OZGraphics p)
        {
            p.CubicTo(x1, y1, x2, y2, x3, y3);
        }
    }

    class SelneVanAr : SelneVan
    {
        double p_X1;
        double p_Y1;
        double p_X2;
        double p_Y2;
        double p_BeginAngle;
        double p_EndAngle;
        /// <summary>
        /// Passed unchanged as the last ArcTo argument; the constructor always overwrites the false
        /// default.
        /// </summary>
        bool bDirect = false;
        public SelneVanAr(double _p_X1, double _p_Y1, double _p_X2, double _p_Y2, double _p_BeginAngle, double _p_EndAngle, bool _bDirect)
        {
            p_X1 = _p_X1;
            p_Y1 = _p_Y1;
            p_X2 = _p_X2;
            p_Y2 = _p_Y2;
            p_BeginAngle = _p_BeginAngle;
            p_EndAngle = _p_EndAngle;
            bDirect = _bDirect;
        }
        public void draw(OZGraphics p)
        {
            p.ArcTo(p_X1, p_Y1, p_X2, p_Y2, p_BeginAngle, p_EndAngle, bDirect);
        }
    }

    class SelneVanARect : SelneVan
    {
        double x1;
        double y1;
        double x2;
        double y2;
        public SelneVanARect(double _x1, double _y1, double _x2, double _y2)
        {
            x1 = _x1;
            y1 = _y1;
            x2 = _x2;
            y2 = _y2;
        }
        /// <summary>
        /// Passes the stored values straight to Rectangle in the same order; nothing here reorders
        /// or normalizes them.
        /// </summary>
        public void draw(OZGraphics p)
        {
            p.Rectangle(x1, y1, x2, y2);
        }
    }
}
