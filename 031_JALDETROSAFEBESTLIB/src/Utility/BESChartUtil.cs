/*
 * Helpers for Infragistics charts and their left-panel checkboxes. Hex strings become WPF colors,
 * label and value pairs become ChartDataItem objects, and a SeriesItem is bound to a collection of
 * those items using a mapping type that ChartHelper picks. The four default series brushes are
 * built through HexToColor, so its accepted formats govern them. The checkbox helpers read or
 * clear only the direct children of a JALDETROLeftPanel.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using Infragistics.Windows.Chart;

namespace JALDETRO.SAFE.BES.TLIB.Utility
{
	/// <summary>
	/// 차트유틸
	/// </summary>
    public class BESChartUtil
    {

		/// <summary>
		/// Hex To Color
		/// </summary>
		/// <param name="hex"></param>
		/// <returns></returns>
        public static System.Windows.Media.Color HexToColor(string hex)
        {
			//투명도까지 조정 가능        
			//color 로 변환 
			
            if (System.Text.RegularExpressions.Regex.IsMatch(hex, "^(#){1}([a-fA-F0-9]){8}$")) // #투명도 (RGB) 형식인경우
			{
				//# 제외
				hex = hex.Replace("#", "");

				//a
				byte a = System.Convert.ToByte(hex.Substring(0, 2), 16);
			
				// r
                byte r = System.Convert.ToByte(hex.Substring(2, 2), 16);
			
				//g
                byte g = System.Convert.ToByte(hex.Substring(4, 2), 16);

				//b
                byte b = System.Convert.ToByte(hex.Substring(6, 2), 16);

				// Eight hex digits are read as alpha, red, green and blue in that order; the
				// pattern allows exactly one leading #, so removing it leaves eight digits.
				return System.Windows.Media.Color.FromArgb(a, r, g, b);
			}
			else if (System.Text.RegularExpressions.Regex.IsMatch(hex, "^(#){1}([a-fA-F0-9]){6}$")) // #RGB형식인 경우 
			{
				//# 제외
				hex = hex.Replace("#", "");

				//r
                byte r = System.Convert.ToByte(hex.Substring(0, 2), 16);
			
				//g
                byte g = System.Convert.ToByte(hex.Substring(2, 2), 16);

				//b
                byte b = System.Convert.ToByte(hex.Substring(4, 2), 16);

				// Six digits get full opacity, so #4f81bd gives alpha 255, red 79, green 129 and
				// blue 189. Any other string, such as one without # or with three digits, yields
				// Transparent.
				return System.Windows.Media.Color.FromArgb(255, r, g, b);
			}
			else
					return System.Windows.Media.Colors.Transparent;       
        }


		/// <summary>
		/// ChartDataItem 리턴
		/// </summary>
		/// <param name="label"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public static ChartDataItem SetChartDataItem(string label, double value)
		{
			ChartDataItem item = new ChartDataItem(); 

			item.Label = label;
			item.Value = value;

			return item;
		}

		/// <summary>
		/// ChartDataItem 리턴(칼라포함)
		/// </summary>
		/// <param name="label"></param>
		/// <param name="value"></param>
		/// <param name="brush"></param>
		/// <returns></returns>
		public static ChartDataItem SetChartDataItem(string label, double value, System.Windows.Media.Brush brush)
		{
			ChartDataItem item = new ChartDataItem();
			
			item.Label = label;
			item.Value = value;
			item.Fill = brush;

			return item;
		}

		/// <summary>
		/// 차트셋팅
		/// </summary>
		/// <param name="series"></param>
		/// <param name="charType"></param>
		/// <param name="chartDataItemCollection"></param>
		/// <param name="labelName"></param>
		/// <returns></returns>
		public static SeriesItem SetChart(SeriesItem series, Infragistics.Windows.Chart.ChartType charType, ObservableCollection<ChartDataItem> chartDataItemCollection, string labelName)
		{
			series.ChartType = charType;
			// ChartHelper picks the data mapping from the given chart type, and the same series
			// instance is returned so that calls can be chained.
			series.DataMappingType = ChartHelper.GetDefaultMappingType(false, charType);
			series.DataSource = chartDataItemCollection;
			series.LabelName = labelName;

			return series;
		}

		/// <summary>
		/// Series 기본 칼라 리턴
		/// </summary>
		/// <returns></returns>
		public static List<System.Windows.Media.Brush> SetSeries4ColorList()
		{
			// The brushes come back in a fixed order, and each is fully opaque because every value
			// has six hex digits.
			List<System.Windows.Media.Brush> colorList = new List<System.Windows.Media.Brush>();

			//칼라 리스트를 저장
			colorList.Add(new SolidColorBrush(HexToColor("#4f81bd")));
			colorList.Add(new SolidColorBrush(HexToColor("#c0504d")));
			colorList.Add(new SolidColorBrush(HexToColor("#9bbb59")));
			colorList.Add(new SolidColorBrush(HexToColor("#8064a2")));
			
			return colorList;
		}

		/// <summary>
		/// 데이터값을 출력 
		/// </summary>
		/// <returns></returns>
		public static Marker SetMarkerItem()
		{
			Marker marker = new Marker();
            marker.Type = MarkerType.RoundedRectangle;
            // A zero-size marker whose format is a single space leaves only blank label text for
            // each point.
            marker.MarkerSize = 0;
            marker.Format = " ";

			return marker;

		}

		/// <summary>
		/// LeftPanel의 체크된 Item을 반환하려 한다.
		/// </summary>
		/// <returns></returns>
		public static System.Collections.ArrayList GetChartCustGroup(JALDETROLeftPanel lp) 
		{
			System.Collections.ArrayList returnValue = new System.Collections.ArrayList();
							
			// Only direct children are scanned, so checkboxes nested inside other panels are not
			// seen.
			foreach (FrameworkElement item in lp.Children)
			{								
				if (item is JALDETROCheckBox) 
				{						
						JALDETROCheckBox chkBox = (JALDETROCheckBox)item;
						if (chkBox.IsChecked.Value)
						{								
							// Each checked box adds two entries, its Name and then its Content, so
							// two checked boxes give a list of four that is read in pairs.
							returnValue.Add(chkBox.Name);
							returnValue.Add(chkBox.Content);
						}					
				}               

			}

			return returnValue;
		}

		/// <summary>
		/// LeftPanel의 체크된 CheckBox를 UnChecked로 변경시킨다.
		/// </summary>
		public static void SetCheckboxUnChecked(JALDETROLeftPanel lp, string exclStr) 
		{	
			foreach (FrameworkElement item in lp.Children)
			{
				if (item is JALDETROCheckBox) 
				{
					JALDETROCheckBox chkBox = (JALDETROCheckBox)item;
					// The box whose Name equals exclStr keeps its state, and every other checked
					// box in the panel is cleared.
					if (chkBox.IsChecked.Value && !exclStr.Equals(chkBox.Name)) 
						chkBox.IsChecked = false;										
				}               
			}
		}

		/// <summary>
		/// 설명 : chart에 MarginType을 맞추어 셋팅하려 한다.
		/// </summary>
		/// <param name="chart"></param>
		public static void SetChartSceneMargin(XamChart chart) 
		{
		    // Switches to a custom margin that sets only the right side, to 27; the two-chart
		    // overload applies the same values to both charts.
		    chart.Scene.MarginType = MarginType.Custom;           
            chart.Scene.Margin = new Thickness(0,0,27,0);
		}

        public static void SetChartSceneMargin(XamChart chart1, XamChart chart2)
        {
            chart1.Scene.MarginType = MarginType.Custom;
            chart1.Scene.Margin = new Thickness(0, 0, 27, 0);
            chart2.Scene.MarginType = MarginType.Custom;
            chart2.Scene.Margin = new Thickness(0, 0, 27, 0);
        }

    }
}
