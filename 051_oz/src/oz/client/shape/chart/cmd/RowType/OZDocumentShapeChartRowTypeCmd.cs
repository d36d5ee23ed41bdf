using OZBarPiece = BarDataShape;
using OZPointPiece = oz.client.shape.chart.ChartPointMarker;

namespace oz.client.shape.chart.cmd.RowType
{
    /// <summary>RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRows'>
    internal class OZChartBarPiece3DCmd : RowTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartBarPiece3DCmd(object shape) : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartBarPiece3DCmd() : this(null) { }
    }

    /// <summary>RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRows'>
    internal class OZChartBarPieceCmd : RowTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartBarPieceCmd(object shape) : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartBarPieceCmd() : this(null) { }

        /// <summary>  래퍼런스를 반환 </summary>
        public double GetLeft()
        {
            // No null guard here, unlike the line command: a command built with the parameterless
            // constructor throws NullReferenceException, and a non-OZBarPiece shape throws
            // InvalidCastException.
            OZBarPiece bar = (OZBarPiece)m_pShape;
            // Returns the raw left edge of the bar's rectangle in chart coordinates, not a value
            // relative to the plot area.
            return bar.barRect.left;
        }

        /// <summary>  래퍼런스를 반환 </summary>
        public double GetTop()
        {
            OZBarPiece bar = (OZBarPiece)m_pShape;
            // Same cast and null rules as GetLeft; top is the rectangle's stored top edge.
            return bar.barRect.top;
        }

        /// <summary>  래퍼런스를 반환 </summary>
        public double GetWidth()
        {
            OZBarPiece bar = (OZBarPiece)m_pShape;
            // Width comes from the rectangle, so a collapsed bar with left equal to right reports
            // 0.
            return bar.barRect.Width();
        }

        /// <summary>  래퍼런스를 반환 </summary>
        public double GetHeight()
        {
            OZBarPiece bar = (OZBarPiece)m_pShape;
            // Height comes from the rectangle; an empty bar with top equal to bottom reports 0.
            return bar.barRect.Height();
        }

        /// <summary>  래퍼런스를 반환 </summary>
        public double GetCenterX()
        {
            OZBarPiece bar = (OZBarPiece)m_pShape;

            // Midpoint of the horizontal edges, e.g. left 10 and right 30 give 20; double division
            // keeps half units such as 10 and 15 giving 12.5.
            return (bar.barRect.left + bar.barRect.right) / 2;
        }

        /// <summary>  래퍼런스를 반환 </summary>
        public double GetCenterY()
        {
            OZBarPiece bar = (OZBarPiece)m_pShape;

            // Midpoint of the vertical edges, e.g. top 40 and bottom 100 give 70.
            return (bar.barRect.top + bar.barRect.bottom) / 2;
        }
    }

    /// <summary>RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRows'>
    internal class OZChartConePiece3DCmd : RowTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartConePiece3DCmd(object shape) : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartConePiece3DCmd() : this(null) { }
    }

    /// <summary>RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRows'>
    internal class OZChartPyramidPiece3DCmd : RowTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartPyramidPiece3DCmd(object shape) : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartPyramidPiece3DCmd() : this(null) { }
    }

    /// <summary>RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRows'>
    internal class OZChartCylinderPiece3DCmd : RowTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartCylinderPiece3DCmd(object shape) : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartCylinderPiece3DCmd() : this(null) { }
    }

    /// <summary>RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRows'>
    internal class OZChartCylinderPieceCmd : RowTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartCylinderPieceCmd(object shape) : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartCylinderPieceCmd() : this(null) { }
    }

    /// <summary>RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRows'>
    internal class OZChartPiePieceCmd : RowTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartPiePieceCmd(object shape) : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartPiePieceCmd() : this(null) { }
    }

    /// <summary>RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRows'>
    internal class OZChartPiePiece3DCmd : RowTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartPiePiece3DCmd(object shape) : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartPiePiece3DCmd() : this(null) { }
    }

    /// <summary>RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRows'>
    internal class OZChartGaugePieceCmd : RowTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartGaugePieceCmd(object shape) : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartGaugePieceCmd() : this(null) { }
    }

    /// <summary>RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRows'>
    internal class OZChartPointPieceCmd : RowTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartPointPieceCmd(object shape) : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsPtr'>
        public OZChartPointPieceCmd() : this(null) { }

        /// <summary>  래퍼런스를 반환 </summary>
        public double GetCenterX()
        {
            // Like the bar getters, this casts without a null check; the shape must be an
            // OZPointPiece.
            OZPointPiece point = (OZPointPiece)m_pShape;
            // A point piece has no rectangle, so its stored point serves directly as the centre.
            return point.xlqbQ.xT3Q;
        }

        /// <summary>  래퍼런스를 반환 </summary>
        public double GetCenterY()
        {
            OZPointPiece point = (OZPointPiece)m_pShape;

            // The y value is the point's own coordinate, returned unchanged.
            return point.xlqbQ.xU3Q;
        }
    }
}
