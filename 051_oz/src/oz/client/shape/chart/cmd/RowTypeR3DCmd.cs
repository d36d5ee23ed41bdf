using Block3D_GRAPH_2DSHAPE = Shape3D;
using Z3DLabelShape = OZChartLabel;
using ZColor = OZCDC;
using ZContainer = oz.client.shape.chart.ChartShape;
using System;

namespace oz.client.shape.chart.cmd
{
	/// <summary>
	/// @brief 도표의 도형 객체의 출력 기능에 관한 정보에 대한 GET, SET 작업을 할 수 있는 PROD
	/// </summary>
	class RowTypeR3DCmd:ChartCmd
	{
		
		public RowTypeR3DCmd(Object shape):base(shape)
		{
		}  
		public RowTypeR3DCmd():this(null) 
		{
		}
		
		/// <summary>
		/// @brief 도형 도형 요소의 시리즈명을 리턴한다. 
		/// </summary>
		public string GetSeriesName()
		{
			// This has the same accessors as RowTypeCmd, but the shape is cast to
			// Block3D_GRAPH_2DSHAPE for R3D charts.
			ChartPosition seriesType = ((Block3D_GRAPH_2DSHAPE)m_pShape).getData().getColPosition();
			string strValue = "";
			seriesType.toString(ref strValue);
			return strValue;
		}
		
		/// <summary>
		/// @brief 도형 도형 요소의 아이템명을 리턴한다. 
		/// </summary>
		public string GetItemName()
		{
			ChartPosition dataName = ((Block3D_GRAPH_2DSHAPE)m_pShape).getData().getRowPosition();
			string strValue = "";
			dataName.toString(ref strValue);
			return strValue;
		}
		
		
		/// <summary>
		/// @brief 도형 도형 요소의 라벨을 리턴한다. 
		/// </summary>
		public Object GetLabel()
		{
			Z3DLabelShape label = ((Block3D_GRAPH_2DSHAPE)m_pShape).GetLabel();
			if(label == null) return null;
			return label.GetIDispatchImpl(true, m_pShape.GetChartProperty());
		}
		
		/// <summary>
		/// @brief 도형 도형 요소의 부모 도형 객체를 리턴한다. 
		/// </summary>
		public Object GetParentShape()
		{
			// There is no null check; a shape with no parent throws here.
			ZContainer parentShape = m_pShape.X9Fq();
			return parentShape.GetIDispatchImpl(true, m_pShape.GetChartProperty());
		}
		
		
		/// <summary>
		/// @brief 도형 도형 요소의 툴팁문구를 리턴한다.  
		/// </summary>
		public string GetTooltipText()
		{
			// The tooltip is read with getToolTip, while SetTooltipText writes with
			// setScriptCaption, so a set value reads back only if the data links the two.
			string Tooltip = ((Block3D_GRAPH_2DSHAPE)m_pShape).getData().getToolTip();
			return Tooltip;
		}
		
		/// <summary>
		/// @brief 도형 도형 요소의 툴팁문구를 설정한다.
		/// @param strTooltip - 설정할 툴팁문구
		/// </summary>
		public void SetTooltipText(string strTooltip)
		{
			((Block3D_GRAPH_2DSHAPE)m_pShape).getData().setScriptCaption(strTooltip);
		}
		
		/// <summary>
		/// @brief 데이터 값을 리턴한다.
		/// </summary>
		public double GetDataValue()
		{
			return ((Block3D_GRAPH_2DSHAPE)m_pShape).getData().getValue();
		}
		
		/// <summary>
		/// @brief 컬러 값을 리턴한다. (#RRGGBB형식)
		/// </summary>
		public string GetColor()
		{
			// The colour is held as an integer in m_nColor and is formatted as #RRGGBB text.
			return ZColor.RGBToString(((Block3D_GRAPH_2DSHAPE)m_pShape).shapeColor);
		}
		
		/// <summary>
		/// @brief 컬러 값을 설정한다. (#RRGGBB형식)
		/// @param strColor - 설정할 컬러
		/// </summary>
		public void SetColor(string strColor)
		{
			((Block3D_GRAPH_2DSHAPE)m_pShape).shapeColor = ZColor.RGBFromString(strColor);
		}
		
		/// <summary>
		/// @brief x축과, y축을 offset시킨다.
		/// </summary>
		public void Offset(double x, double y)
		{
			((Block3D_GRAPH_2DSHAPE)m_pShape).Offset(x,y);
		}
	}
}
