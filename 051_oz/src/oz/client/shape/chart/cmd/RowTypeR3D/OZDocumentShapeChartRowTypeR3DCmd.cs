namespace oz.client.shape.chart.cmd.RowTypeR3D
{
    /// <summary>rotational RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRowsR3D'>
    internal class OZChartLinePieceRotational3DCmd : RowTypeR3DCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsR3DPtr'>
        public OZChartLinePieceRotational3DCmd(object shape)
            : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsR3DPtr'>
        public OZChartLinePieceRotational3DCmd()
            : this(null) { }
    }

    /// <summary>rotational RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRowsR3D'>
    internal class OZChartAreaPieceRotational3DCmd : RowTypeR3DCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsR3DPtr'>
        public OZChartAreaPieceRotational3DCmd(object shape)
            : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsR3DPtr'>
        public OZChartAreaPieceRotational3DCmd()
            : this(null) { }
    }

    /// <summary>rotational RowType에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CChartRowsR3D'>
    internal class OZChartBarPieceRotational3DCmd : RowTypeR3DCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CChartRowsR3DPtr'>
        public OZChartBarPieceRotational3DCmd(object shape)
            : base(shape) { }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CChartRowsR3DPtr'>
        public OZChartBarPieceRotational3DCmd()
            : this(null) { }
    }
}
