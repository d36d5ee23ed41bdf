using Z3DLabelShape = OZChartLabel;
using ZColor = OZCDC;
using ZContainer = oz.client.shape.chart.ChartShape;
using ZRectItem3DShape = BarDataShape;
using System;

namespace oz.client.shape.chart.cmd
{
	/// <summary>
	/// @brief 도표의 도형 객체의 출력 기능에 관한 정보에 대한 GET, SET 작업을 할 수 있는 PROD
	/// </summary>
	class RowTypeCmd:ChartCmd
	{
		
		public RowTypeCmd(Object shape):base(shape)
		{
		}  
		public RowTypeCmd():this(null) 
		{
		}
		
		/// <summary>
		/// @brief 도형 도형 요소의 시리즈명을 리턴한다. 
		/// </summary>
		public string GetSeriesName()
		{
			// Despite its name this returns the series text, written out through XStr.toString.
			ChartPosition seriesType = ((ZRectItem3DShape)m_pShape).getData().getColPosition();
			string strValue = "";
			seriesType.toString(ref strValue);
			return strValue;
		}
		
		/// <summary>
		/// @brief 도형 도형 요소의 아이템명을 리턴한다. 
		/// </summary>
		public string GetItemName()
		{
			// The ordinate value holds the item name for this data point.
			ChartPosition dataName = ((ZRectItem3DShape)m_pShape).getData().getRowPosition();
			string strValue = "";
			dataName.toString(ref strValue);
			return strValue;
		}
		
		
		/// <summary>
		/// @brief 도형 도형 요소의 라벨을 리턴한다. 
		/// </summary>
		public Object GetLabel()
		{
			// Items without a label give null instead of a wrapper.
			Z3DLabelShape label = ((ZRectItem3DShape)m_pShape).GetLabel();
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
			// The tooltip is read from the item data, while SetTooltipText goes through the
			// shape's own SetTooltipText, so whether a set value reads back depends on that
			// method.
			string Tooltip = ((ZRectItem3DShape)m_pShape).getData().getToolTip();
			return Tooltip;
		}
		
		/// <summary>
		/// @brief 도형 도형 요소의 툴팁문구를 설정한다.
		/// @param strTooltip - 설정할 툴팁문구
		/// </summary>
		public void SetTooltipText(string strTooltip)
		{
			((ZRectItem3DShape)m_pShape).SetTooltipText(strTooltip);
		}
		
		/// <summary>
		/// @brief 데이터 값을 리턴한다.
		/// </summary>
		public double GetDataValue()
		{
			return ((ZRectItem3DShape)m_pShape).getData().getValue();
		}
		
		/// <summary>
		/// @brief 컬러 값을 리턴한다. (#RRGGBB형식)
		/// </summary>
		public string GetColor()
		{
			// The colour is held as an integer in m_nColor and is formatted as #RRGGBB text.
			return ZColor.RGBToString(((ZRectItem3DShape)m_pShape).xZ3Q);
		}
		
		/// <summary>
		/// @brief 컬러 값을 설정한다. (#RRGGBB형식)
		/// @param strColor - 설정할 컬러
		/// </summary>
		public void SetColor(string strColor)
		{
			((ZRectItem3DShape)m_pShape).xZ3Q = ZColor.RGBFromString(strColor);
		}
		
		/// <summary>
		/// @brief x축과, y축을 offset시킨다.
		/// </summary>
		public void Offset(double x, double y)
		{
			((ZRectItem3DShape)m_pShape).Offset(x,y);
		}
	}
}
