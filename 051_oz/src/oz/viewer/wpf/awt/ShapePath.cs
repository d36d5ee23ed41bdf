using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Shapes;

namespace oz.viewer.wpf.awt
{
    using CPointD = global::oz.@internal.OZPoint;

    /// <summary>
    /// Builds a WPF Path from Java2D-style drawing calls. Every coordinate is shifted by half a
    /// pixel so one-pixel strokes fall on pixel centres and are not blurred across two pixels.
    /// </summary>
    internal sealed class ShapePath
    {
        private const double HalfPixel = 0.5;
        private PathFigure _currentFigure;

        #region Fields

        /// <summary>
        /// The _data.
        /// </summary>
        private readonly Path _data = new Path();

        /// <summary>
        /// The _geometry.
        /// </summary>
        private readonly PathGeometry _geometry = new PathGeometry();

        #endregion

        public ShapePath()
        {
            this._data.Data = this._geometry;
        }

        public Path Data
        {
            get
            {
                return this._data;
            }
        }

        #region Public Properties

        /// <summary>
        ///   Gets the geometry of the path.
        /// </summary>
        public PathGeometry Geometry
        {
            get
            {
                return this._geometry;
            }
        }

        /// <summary>
        ///   Gets or sets the effect.
        /// </summary>
        /// <value>The effect.</value>
        public Effect Effect
        {
            get
            {
                return this._data.Effect;
            }

            set
            {
                this._data.Effect = value;
            }
        }
        #endregion

        public void DrawArc2(Point start, Point end, Size radius)
        {
            PathFigure figure = new PathFigure();
            _geometry.Figures.Add(figure);
            figure.StartPoint = start;
            // Unlike the other drawing methods, this arc adds its own figure, is not half-pixel
            // shifted and does not become the current figure.
            figure.Segments.Add(new ArcSegment(end, radius, 0.0, false, SweepDirection.Counterclockwise, true));
        }

        /// <summary>
        /// Manipulates the path by translating the Data to the right by tx and by translating the Data
        /// downwards by ty.
        /// </summary>
        /// <param name="tx">
        /// The horizontal translation.
        /// </param>
        /// <param name="ty">
        /// The vertical translation.
        /// </param>
        public void Translate(double tx, double ty)
        {
            // Translation accumulates in the element's margin, not in the geometry, and sets right
            // and bottom margins to 0.
            this._data.Margin = new Thickness(this._data.Margin.Left + tx, this._data.Margin.Top + ty, 0, 0);
        }

        /// <summary>
        /// Adds a new path figure (the points are located at the integers +0.5).
        /// </summary>
        /// <param name="x">
        /// X-coordinate of the starting point.
        /// </param>
        /// <param name="y">
        /// Y-coordinate of the starting point.
        /// </param>
        public void MoveTo(double x, double y)
        {
            _currentFigure = new PathFigure { StartPoint = new Point(x + HalfPixel, y + HalfPixel) };
            this._geometry.Figures.Add(_currentFigure);
        }

        /// <summary>
        /// Appends a line segment to the path (the points are located at the integers +0.5).
        /// </summary>
        /// <param name="x">
        /// X-coordinate of the end point.
        /// </param>
        /// <param name="y">
        /// Y-coordinate of the end point.
        /// </param>
        public void LineTo(double x, double y)
        {
            // A segment added before any MoveTo starts its figure at (0, 0), which becomes (0.5,
            // 0.5) after the shift.
            if (_currentFigure == null)
            {
                _currentFigure = new PathFigure { StartPoint = new Point(HalfPixel, HalfPixel) };
                this._geometry.Figures.Add(_currentFigure);
            }

            _currentFigure.Segments.Add(new LineSegment
            {
                Point = new Point(x + HalfPixel, y + HalfPixel)
            });
        }

        /// <summary>
        /// Appends a quadratic bezier segment to the path (the points are located at the integers +0.5).
        /// </summary>
        /// <param name="x1">
        /// X-coordinate of the first control point.
        /// </param>
        /// <param name="y1">
        /// Y-coordinate of the first control point.
        /// </param>
        /// <param name="x2">
        /// X-coordinate of the end point.
        /// </param>
        /// <param name="y2">
        /// Y-coordinate of the end point.
        /// </param>
        public void QuadTo(double x1, double y1, double x2, double y2)
        {
            if (_currentFigure == null)
            {
                _currentFigure = new PathFigure { StartPoint = new Point(HalfPixel, HalfPixel) };
                this._geometry.Figures.Add(_currentFigure);
            }

            _currentFigure.Segments.Add(new QuadraticBezierSegment
            {
                Point1 = new Point(x1 + 0.5, y1 + 0.5),
                Point2 = new Point(x2 + 0.5, y2 + 0.5)
            });
        }

        /// <summary>
        /// Appends a bezier segment to the path (the points are located at the integers +0.5).
        /// </summary>
        /// <param name="x1">
        /// X-coordinate of the first control point.
        /// </param>
        /// <param name="y1">
        /// Y-coordinate of the first control point.
        /// </param>
        /// <param name="x2">
        /// X-coordinate of the second control point.
        /// </param>
        /// <param name="y2">
        /// Y-coordinate of the second control point.
        /// </param>
        /// <param name="x3">
        /// X-coordinate of the end point.
        /// </param>
        /// <param name="y3">
        /// Y-coordinate of the end point.
        /// </param>
        public void CurveTo(double x1, double y1, double x2, double y2, double x3, double y3)
        {
            if (_currentFigure == null)
            {
                _currentFigure = new PathFigure { StartPoint = new Point(HalfPixel, HalfPixel) };
                this._geometry.Figures.Add(_currentFigure);
            }

            _currentFigure.Segments.Add(new BezierSegment
            {
                Point1 = new Point(x1 + HalfPixel, y1 + HalfPixel),
                Point2 = new Point(x2 + HalfPixel, y2 + HalfPixel),
                Point3 = new Point(x3 + HalfPixel, y3 + HalfPixel)
            });
        }

        /// <summary>
        /// Closes the current sub path by drawing a line to the last moveTo.
        /// </summary>
        public void ClosePath()
        {
            // Closing without a current figure does nothing.
            if (this._currentFigure != null)
            {
                this._currentFigure.IsClosed = true;
            }
        }

        /// <summary>
        /// Implicit conversion operator.
        /// </summary>
        /// <param name="path">
        /// The path to return.
        /// </param>
        public static implicit operator Shape(ShapePath path)
        {
            return path._data;
        }

        #region Public Methods

        /// <summary>
        /// Manipulates the path by translating the Data to the right by <paramref name="tx"/> and
        /// by translating the Data downwards by <paramref name="ty"/>.
        /// </summary>
        /// <param name="tx">
        /// The horizontal translation.
        /// </param>
        /// <param name="ty">
        /// The vertical translation.
        /// </param>
        public void translate(double tx, double ty)
        {
            this.Translate(tx, ty);
        }

        /// <summary>
        /// Adds a new path figure (the points are located at the integers +0.5).
        /// </summary>
        /// <param name="x">
        /// X-coordinate of the starting point.
        /// </param>
        /// <param name="y">
        /// Y-coordinate of the starting point.
        /// </param>
        public void moveTo(double x, double y)
        {
            this.MoveTo(x, y);
        }

        /// <summary>
        /// Appends a line segment to the path (the points are located at the integers +0.5).
        /// </summary>
        /// <param name="x">
        /// X-coordinate of the end point.
        /// </param>
        /// <param name="y">
        /// Y-coordinate of the end point.
        /// </param>
        public void lineTo(double x, double y)
        {
            this.LineTo(x, y);
        }

        /// <summary>
        /// Appends a quadratic bezier segment to the path (the points are located at the integers +0.5).
        /// </summary>
        /// <param name="x1">
        /// X-coordinate of the first control point.
        /// </param>
        /// <param name="y1">
        /// Y-coordinate of the first control point.
        /// </param>
        /// <param name="x2">
        /// X-coordinate of the end point.
        /// </param>
        /// <param name="y2">
        /// Y-coordinate of the end point.
        /// </param>
        public void quadTo(double x1, double y1, double x2, double y2)
        {
            this.QuadTo(x1, y1, x2, y2);
        }

        /// <summary>
        /// Appends a bezier segment to the path (the points are located at the integers +0.5).
        /// </summary>
        /// <param name="x1">
        /// X-coordinate of the first control point.
        /// </param>
        /// <param name="y1">
        /// Y-coordinate of the first control point.
        /// </param>
        /// <param name="x2">
        /// X-coordinate of the second control point.
        /// </param>
        /// <param name="y2">
        /// Y-coordinate of the second control point.
        /// </param>
        /// <param name="x3">
        /// X-coordinate of the end point.
        /// </param>
        /// <param name="y3">
        /// Y-coordinate of the end point.
        /// </param>
        public void curveTo(double x1, double y1, double x2, double y2, double x3, double y3)
        {
            this.CurveTo(x1, y1, x2, y2, x3, y3);
        }

        /// <summary>
        /// Closes the current sub path by drawing a line to the last moveTo.
        /// </summary>
        public void closePath()
        {
            this.ClosePath();
        }
        #endregion
        /// <summary>
        /// Center, then arc, then back to center: the two straight edges make a pie wedge. The
        /// sixth argument is passed to Arc as an arc length, not an end angle.
        /// </summary>
        public void Pie(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nBegAngle, double p_nEndAngle)
        {
            double nCenterX = (p_nX2 + p_nX1) / 2.0;
            double nCenterY = (p_nY2 + p_nY1) / 2.0;

            MoveTo(nCenterX, nCenterY);
            PathFigure centerFigure = _currentFigure;
            Arc(p_nX1, p_nY1, p_nX2, p_nY2, p_nBegAngle, p_nEndAngle);
            _currentFigure.Segments.Insert(0, new LineSegment { Point = _currentFigure.StartPoint });
            _currentFigure.StartPoint = centerFigure.StartPoint;
            this._geometry.Figures.Remove(centerFigure);
            LineTo(nCenterX, nCenterY);
        }

        /// <summary>
        /// Returns the angle in the range [0, 2π) from its sine and cosine. hP and lP approximate
        /// π/2 and 3π/2 for a zero cosine.
        /// </summary>
        private double ArcTan(double sinx, double cosx)
        {
            double P2 = 2 * Math.PI;
            double hP = 1.57079633;
            double lP = 4.71238898;

            if (cosx == 0)
            {
                if (sinx > 0)
                    return hP;
                else
                    return lP;
            }

            if (cosx > 0)
            {
                if (sinx > 0)
                    return Math.Atan(sinx / cosx);
                else
                    return P2 + Math.Atan(sinx / cosx);
            }
            else
                return Math.PI + Math.Atan(sinx / cosx);
        }

        /// <summary>
        /// Angles are in radians, measured counter-clockwise with y pointing up, so sin is
        /// subtracted from y. The radius is one less than the box extent, halved and clamped at 0.
        /// Example: box 0..11 gives rx 5 about center 5.5. Returns the arc's start point.
        /// </summary>
        public CPointD Arc(double p_nX1, double p_nY1, double p_nX2, double p_nY2, double p_nBegAngle, double p_nArcLength)
        {
            CPointD retPoint = new CPointD();

            double nCenterX = (p_nX1 + p_nX2) / 2.0;
            double nCenterY = (p_nY1 + p_nY2) / 2.0;
            double rx = (Math.Abs(p_nX1 - p_nX2) - 1.0) / 2.0;
            double ry = (Math.Abs(p_nY1 - p_nY2) - 1.0) / 2.0;
            if (rx < 0.0) rx = 0.0;
            if (ry < 0.0) ry = 0.0;

            double startAng = p_nBegAngle;
            double lastAng = p_nBegAngle + p_nArcLength;
            double sweepAngle = lastAng - startAng;
            // A negative length is wrapped into a positive sweep by adding 2π.
            if (sweepAngle < 0) sweepAngle += Math.PI * 2d;

            retPoint.x = nCenterX + rx * Math.Cos(startAng);
            retPoint.y = nCenterY - ry * Math.Sin(startAng);

            bool bUseMoveTo = true;
            // The arc is split into pieces of at most 90°, because one cubic Bezier only
            // approximates an arc well up to a quarter turn. Example: 200° becomes 90 + 90 + 20.
            // Only the first piece starts a new figure.
            while (sweepAngle > 90 * (Math.PI / 180d))
            {
                DrawArcWithBezier(nCenterX, nCenterY, rx, ry, startAng, 90 * (Math.PI / 180d), bUseMoveTo);
                sweepAngle -= 90 * (Math.PI / 180d);
                startAng += 90 * (Math.PI / 180d);
                bUseMoveTo = false;
            }

            if (sweepAngle >= 0)
                DrawArcWithBezier(nCenterX, nCenterY, rx, ry, startAng, sweepAngle, bUseMoveTo);

            return retPoint;
        }

        private void DrawArcWithBezier(double p_nCenterX, double p_nCenterY, double p_nRadiusX, double p_nRadiusY, double p_nStartAngle, double p_nSweepRange, bool p_bUseMoveTo)
        {
            DrawArcWithBezier(p_nCenterX, p_nCenterY, p_nRadiusX, p_nRadiusY, p_nStartAngle, p_nSweepRange, p_bUseMoveTo, false);
        }

        /// <summary>
	    /// Draws an arc with Bezier curve.
	    /// </summary>
	    private void DrawArcWithBezier(double p_nCenterX, double p_nCenterY, double p_nRadiusX, double p_nRadiusY, double p_nStartAngle, double p_nSweepRange, bool p_bUseMoveTo, bool bReverse)
        {
            CPointD[] TempPoints = { new CPointD(), new CPointD(), new CPointD(), new CPointD() };
            CPointD[] TransPoints = { new CPointD(), new CPointD(), new CPointD(), new CPointD() };

            // A zero sweep still emits a one-point segment when it starts a figure, so a figure
            // exists for the following LineTo.
            if (p_nSweepRange == 0)
            {
                if (p_bUseMoveTo)
                {
                    MoveTo(p_nCenterX + p_nRadiusX * Math.Cos(p_nStartAngle), p_nCenterY - p_nRadiusY * Math.Sin(p_nStartAngle));
                    LineTo(p_nCenterX + p_nRadiusX * Math.Cos(p_nStartAngle), p_nCenterY - p_nRadiusY * Math.Sin(p_nStartAngle));
                }
                return;
            }

            double x3;
            double y3;

            // This is a unit arc symmetric about the x axis with half-angle θ/2. The control
            // points sit 4/3·(1 − cos(θ/2)) beyond the ends, which is the standard cubic
            // approximation of a circle. It is then rotated to the middle angle and scaled by the
            // radii.
            y3 = Math.Sin(p_nSweepRange / 2);
            double x2 = Math.Cos(p_nSweepRange / 2);

            x3 = 1 - x2;

            double constL = x3 * 4 / 3;
            double y2 = y3 - constL * x2 / y3;

            double sinTempa = Math.Sin(p_nStartAngle + p_nSweepRange / 2);
            double cosTempa = Math.Cos(p_nStartAngle + p_nSweepRange / 2);

            TempPoints[0].x = x2;
            TempPoints[0].y = y3;
            TempPoints[1].x = x2 + constL;
            TempPoints[1].y = y2;
            TempPoints[2].x = x2 + constL;
            TempPoints[2].y = -y2;
            TempPoints[3].x = x2;
            TempPoints[3].y = -y3;

            for (int i = 0; i < 4; i++)
            {
                // The rotation sign flips y so that positive angles run counter-clockwise on the
                // screen, matching Arc. The 0.0001 offset nudges points off exact half-pixel
                // boundaries.
                TransPoints[i].x = p_nCenterX + (p_nRadiusX * (TempPoints[i].x * cosTempa + TempPoints[i].y * sinTempa)) - 0.0001;
                TransPoints[i].y = p_nCenterY + (p_nRadiusY * (-TempPoints[i].x * sinTempa + TempPoints[i].y * cosTempa)) - 0.0001;
            }

            if (p_bUseMoveTo)
                MoveTo(TransPoints[0].x, TransPoints[0].y);

            // Reverse draws the same curve from end to start. It assumes the pen is already at
            // point 3.
            if (bReverse)
                CurveTo(TransPoints[2].x, TransPoints[2].y, TransPoints[1].x, TransPoints[1].y, TransPoints[0].x, TransPoints[0].y);
            else
                CurveTo(TransPoints[1].x, TransPoints[1].y, TransPoints[2].x, TransPoints[2].y, TransPoints[3].x, TransPoints[3].y);
        }
    }
}
