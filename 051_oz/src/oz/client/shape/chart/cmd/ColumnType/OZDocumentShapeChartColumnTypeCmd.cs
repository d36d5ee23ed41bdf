namespace oz.client.shape.chart.cmd.ColumnType
{
    /// <summary>플롯, 에어리어 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartAreaCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartAreaCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartAreaCmd()
            : this(null)
        {
        }
    }

    /// <summary>3D 에어리어 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartArea3DCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartArea3DCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartArea3DCmd()
            : this(null)
        {
        }
    }

    /// <summary>차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartLineCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartLineCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartLineCmd()
            : this(null)
        {
        }

        /// <summary>  래퍼런스를 반환 </summary>
        public double GetLineThick()
        {
            // With no shape attached the thickness reads as 0, so callers cannot tell a missing
            // shape from a zero-width line.
            if (m_pShape == null)
                return 0;
            // The cast assumes the attached shape is a LineSeriesShape; any other shape type throws
            // InvalidCastException here rather than returning a value.
            return ((LineSeriesShape)m_pShape).XmJq();
        }

        /// <summary>
        /// Sets the line thickness on the attached LineSeriesShape; the value is passed through with no
        /// range check here.
        /// </summary>
        public void SetLineThick(double nValue)
        {
            // Setting is a silent no-op when no shape is attached, matching the getter's null
            // guard so commands built with the parameterless constructor do not throw.
            if (m_pShape == null)
                return;
            ((LineSeriesShape)m_pShape).setLineThick(nValue);
        }
    }

    /// <summary>3D 선 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartLine3DCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartLine3DCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartLine3DCmd()
            : this(null)
        {
        }
    }

    /// <summary>방사형 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartRadiantCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartRadiantCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartRadiantCmd()
            : this(null)
        {
        }
    }

    /// <summary>3D  바 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartBar3DCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartBar3DCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartBar3DCmd()
            : this(null)
        {
        }
    }

    /// <summary>2D  바 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartBarCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartBarCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartBarCmd()
            : this(null)
        {
        }
    }

    /// <summary>3D Cone 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartCone3DCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartCone3DCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartCone3DCmd()
            : this(null)
        {
        }
    }

    /// <summary>3D Pyramid 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartPyramid3DCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartPyramid3DCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartPyramid3DCmd()
            : this(null)
        {
        }
    }

    /// <summary>3D Cylinder 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartCylinder3DCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartCylinder3DCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartCylinder3DCmd()
            : this(null)
        {
        }
    }

    /// <summary>Cylinder 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartCylinderCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartCylinderCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartCylinderCmd()
            : this(null)
        {
        }
    }

    /// <summary>파이 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartPieCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartPieCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartPieCmd()
            : this(null)
        {
        }
    }

    /// <summary>3D Pie 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartPie3DCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartPie3DCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartPie3DCmd()
            : this(null)
        {
        }
    }

    /// <summary>게이지 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartGaugeCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartGaugeCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartGaugeCmd()
            : this(null)
        {
        }
    }

    /// <summary>스캐터 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartScatterCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartScatterCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartScatterCmd()
            : this(null)
        {
        }
    }
    
    /// <summary>선 rotational 3D 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartLineRotational3DCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartLineRotational3DCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartLineRotational3DCmd()
            : this(null)
        {
        }
    }

    /// <summary>Area rotatotional 3D 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartAreaRotational3DCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartAreaRotational3DCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartAreaRotational3DCmd()
            : this(null)
        {
        }
    }

    /// <summary>Bar rotational 3D 차트노드에 대한 Command를 처리하는 클래스</summary>
    /// <seealso cref='CColumnTypeCmd'>
    internal class OZChartBarRotational3DCmd : ColumnTypeCmd
    {
        /// <summary>  콘스트럭터 </summary>
        /// <param name='data'>    CShape 파라미터 </param>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartBarRotational3DCmd(object shape)
            : base(shape)
        {
        }

        /// <summary>  콘스트럭터 </summary>
        /// <seealso cref='CColumnTypeCmdPtr'>
        public OZChartBarRotational3DCmd()
            : this(null)
        {
        }
    }
}
