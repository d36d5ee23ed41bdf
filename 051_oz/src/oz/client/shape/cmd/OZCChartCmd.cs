using OZCheck = zyuZ;
using OZString = JavaStringMethods;
using OZStringUtil = JavaStringMethods;

namespace oz.client.shape.cmd
{

	/// <summary>
	/// グラフ用のコマンドクラス
	/// </summary>
	internal partial class OZCChartCmd : OZCCompCmd
	{
		/// <summary>
		/// コンストラクタ
		/// @param obj OZCommand
		/// </summary>
		public OZCChartCmd(object obj) : base(obj)
		{
		}
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OZCChartCmd()
		{
		}
		/// <summary>
		/// グラフのスタイルを設定する
		/// @param style グラフスタイル
		/// </summary>
		public void SetChartStyle(string style)
		{
			// Every member first checks for a missing component and returns quietly with a neutral
			// value ("", 0, false or null), so scripts on a chart without a component never fail
			// here.
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			style = OZCheck.CMD_Check_String(style);

			string strStyle = style;
			int iStyle = -1;
			// A style name not found in the name-to-number table leaves iStyle at -1, which the
			// checks below treat as "ignore the call": nothing changes and no redraw happens.
			if(ChartProperty.xcEbQ.containsKey(strStyle) != false)
			{
				iStyle = ChartProperty.xcEbQ.get(strStyle);
			}
			// Charts shown on a page (OZPageChartBase) keep their own style, so it is read and
			// written there; any other chart stores it in the chart property. Getters and setters
			// must pick the same branch, or a set style would never read back.
			if(m_pComp is OZPageChartBase)
			{
				// Returning when the style is unchanged avoids a redraw that would change nothing.
				// The -1 test also rejects unknown names, so an unknown name never overwrites a
				// valid style.
				if(iStyle == ((OZPageChartBase) m_pComp).XiDq() || iStyle == -1)
				{
					return;
				}
				((OZPageChartBase) m_pComp).setStyle(iStyle);
			}
			else
			{
				if(iStyle == getChartProperty().XiDq() || iStyle == -1)
				{
					return;
				}
				getChartProperty().setStyle(iStyle);
			}
			// The redraw runs only after a real style change, because every path above that
			// changes nothing returns early.
			reMake();
		}
		/// <summary>
		/// グラフのスタイルを取得します。
		/// @return style
		/// </summary>
		public string GetChartStyle()
		{
			if(m_pComp == null)
			{
				return "";
			}
			// iStyle is always overwritten in both branches; only strStyle's empty default can
			// reach the caller.
			int iStyle = 0;
			string strStyle = "";
			if(m_pComp is OZPageChartBase)
			{
				iStyle = ((OZPageChartBase) m_pComp).XiDq();
				// A stored style number that has no name in the number-to-name table is reported
				// as "" instead of failing. So SetChartStyle(GetChartStyle()) does nothing for
				// such a style.
				if(ChartProperty.xbEbQ.containsKey(iStyle))
				{
					strStyle = ChartProperty.xbEbQ.get(iStyle);
				}
			}
			else
			{
				iStyle = getChartProperty().XiDq();
				if(ChartProperty.xbEbQ.containsKey(iStyle))
				{
					strStyle = ChartProperty.xbEbQ.get(iStyle);
				}
			}
			return strStyle;
		}
		/// <summary>
		/// グラフのラベルオブジェクトを取得する
		/// @param strLabel ラベルの種類
		/// @return ラベルのオブジェクトの参照
		/// <tbody>
		/// <tr>
		///   <td align=left> TopTitle</td>
		///   <td>上部タイトル文字列の参照を返します。</td>
		///  </tr>
		///  <tr>
		///   <td align=left> BottomTitle</td>
		///   <td>下部タイトル文字列の参照を返します。</td>
		///  </tr>
		///   <tr>
		///   <td align=left> XAxisRightTitle </td>
		///   <td>X軸文字列^をの参照を返します。</td>
		///  </tr>
		///  <tr>
		///    <td align=left>XAxisBottomTitle</td>
		///   <td>X暗文字列の参照を返します。</td>
		///  </tr>
		///  <tr>
		///   <td align=left> YAxisTopTitle </td>
		///   <td>YLeft軸文字列^をの参照を返します。</td>
		///  </tr>
		///  <tr>
		///    <td align=left>YAxisLeftTitle</td>
		///   <td>YRight暗文字列の参照を返します。</td>
		///  </tr>
		///  <tr>
		///   <td align=left>XAxisLabel</td>
		///   <td>XAxisラベル^Ｚ。</td>
		///  </tr>
		///   <tr>
		///   <td align=left> YLeftAxisLabel </td>
		///   <td>YAxisラベルをの参照を返す。</td>
		///  </tr>
		///  <tr>
		///    <td align=left>YRightAxisLabel</td>
		///   <td>YRightAxisラベルの参照を返す。</td>
		///  </tr>
		///  <tr>
		///   <td align=left> ZAxisLabel </td>
		///   <td>ZAxisラベルをの参照を返す。</td>
		///  </tr>
		///  <tr>
		///    <td align=left>LegendTitle</td>
		///   <td>凡例タイトルの参照を返す。</td>
		///  </tr>
		///  <tr>
		///   <td align=left>Legend</td>
		///   <td>凡例の参照を返す。</td>
		///  </tr>
		///  <tr>
		///   <td align=left>DataLabel</td>
		///   <td>データのラベルの参照を返す。</td>
		///  </tr>
		///  </tbody>
		/// </summary>
		public object GetChartLabel(string strLabel)
		{
			// This is a read, so it uses the "allow" form of the event check with its own code,
			// unlike the setters, which all use the "deny" check.
			if(m_pComp == null)
			{
				return null;
			}
			strLabel = OZCheck.CMD_Check_String(strLabel);

			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteAllow(26);

			// The numbers are slots in the label list xTzbQ and do not follow the order of the names:
			// "YRightAxisLabel" is 12, "ZAxisLabel" 10, "LegendTitle" 11, "Legend" 8 and
			// "DataLabel" 9. Change a number only together with how the list is filled.
			int nType;

			// The names are matched one by one and must be spelled exactly, so a misspelled name
			// finds no label.
			if(OZString.equals(strLabel, "TopTitle"))
			{
				nType = 0;
			}
			else if(OZString.equals(strLabel, "BottomTitle"))
			{
				nType = 1;
			}
			else if(OZString.equals(strLabel, "XAxisRightTitle"))
			{
				nType = 2;
			}
			else if(OZString.equals(strLabel, "XAxisBottomTitle"))
			{
				nType = 3;
			}
			else if(OZString.equals(strLabel, "YAxisTopTitle"))
			{
				nType = 4;
			}
			else if(OZString.equals(strLabel, "YAxisLeftTitle"))
			{
				nType = 5;
			}
			else if(OZString.equals(strLabel, "XAxisLabel"))
			{
				nType = 6;
			}
			else if(OZString.equals(strLabel, "YLeftAxisLabel"))
			{
				nType = 7;
			}
			else if(OZString.equals(strLabel, "YRightAxisLabel"))
			{
				nType = 12;
			}
			else if(OZString.equals(strLabel, "ZAxisLabel"))
			{
				nType = 10;
			}
			else if(OZString.equals(strLabel, "LegendTitle"))
			{
				nType = 11;
			}
			else if(OZString.equals(strLabel, "Legend"))
			{
				nType = 8;
			}
			else if(OZString.equals(strLabel, "DataLabel"))
			{
				nType = 9;
			}
			else
			{
				// An unknown name returns null instead of throwing, so scripts must check the
				// result.
				return null;
			}
			// The cast assumes every slot used above holds a ChartLabelComponent. The returned
			// object is the script-facing wrapper of that label, not a copy of its settings.
			ChartLabelComponent comp = (ChartLabelComponent) getChartProperty().xTzbQ.GetAt(nType);
			return comp.GetIDispatchImpl(true);
		}
		/// <summary>
		/// X軸を表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowXAxis()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XkSq();
		}
		/// <summary>
		/// X軸を表示するかを設定する
		/// @param b X軸を表示するか
		/// </summary>
		public void SetShowXAxis(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowXAxis(b);
			// Every setter redraws, even when the new value equals the old one. Only SetChartStyle
			// skips redundant redraws.
			reMake();
		}
		/// <summary>
		/// X軸上部線を表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowSeriesLine()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XjSq();
		}
		/// <summary>
		/// X軸上部線を表示するかを設定する
		/// @param b X軸を表示するか
		/// </summary>
		public void SetShowSeriesLine(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowSeriesLine(b);
			reMake();
		}
		/// <summary>
		/// X軸を下部に表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowOppositeXAxis()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XhSq();
		}
		/// <summary>
		/// X軸を上部に表示するかを設定する
		/// @param b X軸を表示するか
		/// </summary>
		public void SetShowOppositeXAxis(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowOppositeXAxis(b);
			reMake();
		}
		/// <summary>
		/// X軸の主目盛りを表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowXAxisMainTick()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XoSq();
		}
		/// <summary>
		/// X軸の主目盛りを表示するかを設定する
		/// @param b X軸の主目盛りを表示するか
		/// </summary>
		public void SetShowXAxisMainTick(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowXMainTick(b);
			reMake();
		}
		/// <summary>
		/// X軸の補助目盛りを表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowXAxisSubTick()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XpSq();
		}
		/// <summary>
		/// X軸の補助目盛りを表示するかを設定する
		/// @param b X軸の補助目盛りを表示するか
		/// </summary>
		public void SetShowXAxisSubTick(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowXSubTick(b);
			reMake();
		}
		/// <summary>
		/// X軸のラベルを表示するか調べる
		/// @return trueで表示
		/// </summary>
		public bool IsShowXAxisLabel()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XnSq();
		}
		/// <summary>
		/// X軸のラベルを表示するか設定する
		/// @param b X軸のラベルを表示するか
		/// </summary>
		public void SetShowXAxisLabel(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowXLabel(b);
			reMake();
		}
		/// <summary>
		/// 上部タイトルを表示しているか調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowTopTitle()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XdSq();
		}
		/// <summary>
		/// 上部タイトルを表示するか設定する
		/// @param b 上部タイトルを表示するか
		/// </summary>
		public void SetShowTopTitle(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowChartTitle(b);
			reMake();
		}
		/// <summary>
		/// 下部タイトルを表示しているか調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowBottomTitle()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XcSq();
		}
		/// <summary>
		/// 下部タイトルを表示するか設定する
		/// @param b 下部タイトルを表示するか
		/// </summary>
		public void SetShowBottomTitle(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowBottomTitle(b);
			reMake();
		}
		/// <summary>
		/// X軸左部タイトルを表示しているか調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowXAxisRightTitle()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XlSq();
		}
		/// <summary>
		/// X軸左部タイトルを表示するか設定する
		/// @param b X軸左部タイトルを表示するか
		/// </summary>
		public void SetShowXAxisRightTitle(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowXAxisTitle(b);
			reMake();
		}
		/// <summary>
		/// X軸右部タイトルを表示しているか調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowXAxisBottomTitle()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XmSq();
		}
		/// <summary>
		/// X軸右部タイトルを表示するか設定する
		/// @param b X軸右部タイトルを表示するか
		/// </summary>
		public void SetShowXAxisBottomTitle(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowXAxisTitle2(b);
			reMake();
		}
		/// <summary>
		/// Y軸左部タイトルを表示しているか調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowYAxisTopTitle()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XrSq();
		}
		/// <summary>
		/// Y軸左部タイトルを表示するか設定する
		/// @param b Y軸左部タイトルを表示するか
		/// </summary>
		public void SetShowYAxisTopTitle(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowYAxisTitle(b);
			reMake();
		}
		/// <summary>
		/// Y軸右部タイトルを表示しているか調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowYAxisSideTitle()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XsSq();
		}
		/// <summary>
		/// Y軸右部タイトルを表示するか設定する
		/// @param b Y軸右部タイトルを表示するか
		/// </summary>
		public void SetShowYAxisSideTitle(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowYAxisTitle2(b);
			reMake();
		}
		/// <summary>
		/// Z軸を表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowZAxis()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XxSq();
		}
		/// <summary>
		/// Z軸を表示するかを設定する
		/// @param b Z軸を表示するか
		/// </summary>
		public void SetShowZAxis(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowZAxis(b);
			reMake();
		}
		/// <summary>
		/// Z軸の主目盛りを表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowZAxisMainTick()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XzSq();
		}
		/// <summary>
		/// Z軸の主目盛りを表示するかを設定する
		/// @param b Z軸の主目盛りを表示するか
		/// </summary>
		public void SetShowZAxisMainTick(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowZMainTick(b);
			reMake();
		}
		/// <summary>
		/// Z軸の補助目盛りを表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowZAxisSubTick()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XASq();
		}
		/// <summary>
		/// Z軸の補助目盛りを表示するかを設定する
		/// @param b Z軸の補助目盛りを表示するか
		/// </summary>
		public void SetShowZAxisSubTick(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowZSubTick(b);
			reMake();
		}
		/// <summary>
		/// Z軸のラベルを表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowZAxisLabel()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XySq();
		}
		/// <summary>
		/// Z軸のラベルを表示するかを設定する
		/// @param b Z軸のラベルを表示するか
		/// </summary>
		public void SetShowZAxisLabel(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowZLabel(b);
			reMake();
		}
		/// <summary>
		/// 凡例を表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowLegend()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XfSq();
		}
		/// <summary>
		/// 凡例を表示するかを設定する
		/// @param b 凡例を表示するか
		/// </summary>
		public void SetShowLegend(bool b)
		{
			if(m_pComp == null)
			{
					return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowLegend(b);
			reMake();
		}
		/// <summary>
		/// 凡例タイトルを表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowLegendTitle()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XgSq();
		}
		/// <summary>
		/// 凡例タイトルを表示するかを設定する
		/// @param b 凡例タイトルを表示するか
		/// </summary>
		public void SetShowLegendTitle(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowLegendTitle(b);
			reMake();
		}
		/// <summary>
		/// 凡例枠を表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowLegendRect()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XDOq();
		}
		/// <summary>
		/// 凡例枠を表示するかを設定する
		/// @param b 凡例枠を表示するか
		/// </summary>
		public void SetShowLegendRect(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setLegendRect_show(b);
			reMake();
		}
		/// <summary>
		/// 凡例の並びが逆順であるか調べる
		/// @return trueで逆順
		/// </summary>
		public bool IsLegendReverseArrange()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XxOq();
		}
		/// <summary>
		/// 凡例の並びが逆順であるか設定する
		/// @param b 凡例の並びを逆順にするか
		/// </summary>
		public void SetLegendReverseArrange(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setLegendRect_descending(b);
			reMake();
		}
		/// <summary>
		/// グラフ領域の背景が塗りつぶされているか調べる
		/// @return trueで塗りつぶされている
		/// </summary>
		public bool IsFillBackground()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XNRq();
		}
		/// <summary>
		/// グラフ領域の背景を塗りつぶすかを設定する
		/// @param b 背景を塗りつぶすか
		/// </summary>
		public void SetFillBackground(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setFillBackground(b);
			reMake();
		}
		/// <summary>
		/// グラフの折線のデータが透明になっているかどうかを調べる
		/// @return trueで透明になっている
		/// </summary>
		public bool IsBarTransparent()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().isTransparent();
		}
		/// <summary>
		/// グラフの折線のデータを透明にするかを設定する
		/// @param b グラフの折線のデータを透明にするか
		/// </summary>
		public void SetBarTransparent(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setTransparent(b);
			reMake();
		}
		/// <summary>
		/// グラフの折線のデータが透明になっているかどうかを調べる
		/// （v2.0 内部的には「折れ線」に対してのみ有効ですが
		/// 　外部的には「SetBarTransparent」との違いはありません。）
		/// @return trueで透明になっている
		/// </summary>
		public bool IsTransparent()
		{
			// This is the same setting as IsBarTransparent, kept under a second script name; both
			// names read and write one property.
			return this.IsBarTransparent();
		}
		/// <summary>
		/// グラフの折線のデータを透明にするかを設定する
		/// （v2.0 内部的には「折れ線」に対してのみ有効ですが
		/// 　外部的には「SetBarTransparent」との違いはありません。）
		/// @param b グラフの折線のデータを透明にするか
		/// </summary>
		public void SetTransparent(bool b)
		{
		  // This forwards to SetBarTransparent, so the null guard, the event check and the redraw
		  // all happen there once.
		  SetBarTransparent(b);
		}

		/// <summary>
		/// グラフのデータ間にグラデーションを付けているかどうか調べる
		/// @return trueで付ける
		/// </summary>
		public bool IsBarGradient()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XPRq();
		}
		/// <summary>
		/// グラフのデータ間にグラデーションを付けるかを設定する
		/// @param b グラフのデータ間にグラデーションを付けるか
		/// </summary>
		public void SetBarGradient(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setGradient(b);
			reMake();
		}
		/// <summary>
		/// グラフのデータを表示するかを調べる
		/// @return trueで付ける
		/// </summary>
		public bool IsShowData()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XeSq();
		}
		/// <summary>
		/// グラフのデータを表示するかを設定する
		/// @param b グラフのデータを表示するか
		/// </summary>
		public void SetShowData(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowData(b);
			reMake();
		}
		/// <summary>
		/// グラフのデータを表示するかを調べる
		/// @return trueで付ける
		/// </summary>
		public bool IsShowFigure()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XMRq();
		}
		/// <summary>
		/// グラフのデータを表示するかを設定する
		/// @param b グラフのデータを表示するか
		/// </summary>
		public void SetShowFigure(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setFigure(b);
			reMake();
		}
		/// <summary>
		/// 線を滑らかに表示するかを調べる
		/// @return trueで滑らかに表示
		/// </summary>
		public bool IsSmoothLine()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XbSq();
		}
		/// <summary>
		/// 線を滑らかに表示するかを設定する
		/// @param b 線を滑らかに表示するか
		/// </summary>
		public void SetSmoothLine(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setRound(b);
			reMake();
		}
		/// <summary>
		/// 凡例の背景を塗りつぶすかを調べる
		/// @return       trueで塗りつぶす
		/// </summary>
		public bool IsLegendRect_Transparent()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XFOq();
		}
		/// <summary>
		/// 凡例の背景を塗りつぶすかを設定する
		/// @param b 凡例の背景を塗りつぶすか
		/// </summary>
		public void SetLegendRect_Transparent(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setLegendRect_transparent(b);
			reMake();
		}
		/// <summary>
		/// 円グラフで増減方向を逆に表示しているかを調べる
		/// @return trueで逆に表示
		/// </summary>
		public bool IsPieReverse()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().X5Rq();
		}
		/// <summary>
		/// 円グラフで増減方向を逆に表示するかを設定する
		/// @param b 円グラフで増減方向を逆に表示するか
		/// </summary>
		public void SetPieReverse(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setPieReverse(b);
			reMake();
		}
		/// <summary>
		/// 扇形グラフで増減方向を逆に表示しているかを調べる
		/// @return trueで逆に表示
		/// </summary>
		public bool IsGaugeReverse()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XORq();
		}
		/// <summary>
		/// 扇形グラフで増減方向を逆に表示するかを設定する
		/// @param b 扇形グラフで増減方向を逆に表示するか
		/// </summary>
		public void SetGaugeReverse(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setGaugeReverse(b);
			reMake();
		}
		/// <summary>
		/// Y軸を表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowYAxis()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XqSq();
		}
		/// <summary>
		/// Y軸を表示するかを設定する
		/// @param b Y軸を表示するか
		/// </summary>
		public void SetShowYAxis(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowYAxis(b);
			reMake();
		}
		/// <summary>
		/// Y軸左部線を表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowOppositeYAxis()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XiSq();
		}
		/// <summary>
		/// Y軸左部線を表示するかを設定する
		/// @param b Y軸を表示するか
		/// </summary>
		public void SetShowOppositeYAxis(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowOppositeYAxis(b);
			reMake();
		}
		/// <summary>
		/// Y軸の主目盛りを表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowYAxisMainTick()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XvSq();
		}
		/// <summary>
		/// Y軸の主目盛りを表示するかを設定する
		/// @param b Y軸の主目盛りを表示するか
		/// </summary>
		public void SetShowYAxisMainTick(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowYMainTick(b);
			reMake();
		}
		/// <summary>
		/// Y軸の補助目盛りを表示しているかを調べる
		/// @return trueで表示中
		/// </summary>
		public bool IsShowYAxisSubTick()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XwSq();
		}
		/// <summary>
		/// Y軸の補助目盛りを表示するかを設定する
		/// @param b Y軸の補助目盛りを表示するか
		/// </summary>
		public void SetShowYAxisSubTick(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowYSubTick(b);
			reMake();
		}
		/// <summary>
		/// Y軸左部のラベルを表示するか調べる
		/// @return trueで表示
		/// </summary>
		public bool IsShowYAxisLeftLabel()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XtSq();
		}
		/// <summary>
		/// Y軸左部のラベルを表示するか設定する
		/// @param b Y軸左部のラベルを表示するか
		/// </summary>
		public void SetShowYAxisLeftLabel(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowYLabel(b);
			reMake();
		}
		/// <summary>
		/// Y右上部のラベルを表示するか調べる
		/// @return trueで表示
		/// </summary>
		public bool IsShowYAxisRightLabel()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XuSq();
		}
		/// <summary>
		/// Y軸右上部のラベルを表示するか設定する
		/// @param b Y軸右上部のラベルを表示するか
		/// </summary>
		public void SetShowYAxisRightLabel(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setShowYLabel2(b);
			reMake();
		}
		/// <summary>
		/// バーの周りの線を表示するか
		/// @return trueで表示する
		/// </summary>
		public bool IsBarOutLine()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().X3Rq();
		}
		/// <summary>
		/// バーの周りの線を表示するかを設定する
		/// @param b バーの周りの線を表示するか
		/// </summary>
		public void SetBarOutLine(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setOutLine(b);
			reMake();
		}
		/// <summary>
		/// Y軸左部最大値が自動で決定するかを調べる
		/// @return trueで自動
		/// </summary>
		public bool IsYAxisLeftValueAutoMax()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XeNq();
		}
		/// <summary>
		/// Y軸左部最大値が自動で決定するかを設定する
		/// @param b Y軸最大値が自動で決定するか
		/// </summary>
		public void SetYAxisLeftValueAutoMax(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setAutoYAxisMax_L(b);
			reMake();
		}
		/// <summary>
		/// Y軸左部最小値が自動で決定するかを調べる
		/// @return trueで自動
		/// </summary>
		public bool IsYAxisLeftValueAutoMin()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XgNq();
		}
		/// <summary>
		/// Y軸左部最小値が自動で決定するかを設定する
		/// @param b Y軸左部最小値が自動で決定するか
		/// </summary>
		public void SetYAxisLeftValueAutoMin(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setAutoYAxisMin_L(b);
			reMake();
		}
		/// <summary>
		/// Y軸左部目盛数が自動で決定するかを調べる
		/// @return trueで自動
		/// </summary>
		public bool IsYAxisLeftAutoTickNum()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XiNq();
		}
		/// <summary>
		/// Y軸左部目盛数が自動で決定するかを設定する
		/// @param b Y軸左部目盛数が自動で決定するか
		/// </summary>
		public void SetYAxisLeftAutoTickNum(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setAutoYAxisTickNum_L(b);
			reMake();
		}
		/// <summary>
		/// Y軸右上部最大値が自動で決定するかを調べる
		/// @return trueで自動
		/// </summary>
		public bool IsYAxisRightValueAutoMax()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XfNq();
		}
		/// <summary>
		/// Y軸右上部最大値が自動で決定するかを設定する
		/// @param b Y軸右上部最大値が自動で決定するか
		/// </summary>
		public void SetYAxisRightValueAutoMax(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setAutoYAxisMax_R(b);
			reMake();
		}
		/// <summary>
		/// Y軸右上部最小値が自動で決定するかを調べる
		/// @return trueで自動
		/// </summary>
		public bool IsYAxisRightValueAutoMin()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XhNq();
		}
		/// <summary>
		/// Y軸右上部最小値が自動で決定するかを設定する
		/// @param b Y軸右上部最小値が自動で決定するか
		/// </summary>
		public void SetYAxisRightValueAutoMin(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setAutoYAxisMin_R(b);
			reMake();
		}
		/// <summary>
		/// Y軸右上部目盛数が自動で決定するかを調べる
		/// @return trueで自動
		/// </summary>
		public bool IsYAxisRightAutoTickNum()
		{
			if(m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XjNq();
		}
		/// <summary>
		/// Y軸右上部目盛数が自動で決定するかを設定する
		/// @param b Y軸右上部目盛数が自動で決定するか
		/// </summary>
		public void SetYAxisRightAutoTickNum(bool b)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setAutoYAxisTickNum_R(b);
			reMake();
		}
		/// <summary>
		/// X軸主目盛補助線の間隔を表示する。
		/// 主目盛補助線の間隔を得る。
		/// 単位・・・ pixel
		/// @return 指定ずみの間隔
		/// @variable OZChartProperty.mXMainGrid1
		/// @variable OZChartProperty.mXMainGrid2
		/// </summary>
		public string GetXAxisMainGridLine_Dash()
		{
			if(m_pComp == null)
			{
				return "";
			}
			// Returns the two dash values as "length gap", separated by one space. This is the
			// same shape that SetXAxisMainGridLine_Dash accepts, so the result can be passed
			// straight back.
			return OZCheck._toStringTrim(getChartProperty().XmQq()) + " " + OZCheck._toStringTrim(getChartProperty().XnQq());
		}
		/// <summary>
		/// 主目盛補助線の間隔をセットする。
		/// アドバンス
		/// n1:線の長さ
		/// n2:線の間隔
		/// 単位・・・ pixel
		/// @param nValue 線の間隔（n1 n2をセットで指定）
		/// @variable OZChartProperty.mXMainGrid1
		/// @variable OZChartProperty.mXMainGrid2
		/// </summary>
		public void SetXAxisMainGridLine_Dash(string nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = OZCheck.CMD_Check_String(nValue);
			// The value must split into exactly two parts on single spaces, e.g. "4 2" gives
			// length 4 and gap 2.
			string[] dash = StringUtil.split(" ", nValue);
			// Any other count, such as "4", "4 2 1" or "4  2" with a double space if split keeps
			// empty parts, is ignored without error and without a redraw. Both values are set
			// together or not at all.
			if(dash.Length == 2)
			{
				// Each part is converted to a number by _ttof; what that returns for text that is
				// not a number is up to that helper.
				getChartProperty().setXMainGrid1(OZCheck._ttof(dash[0]));
				getChartProperty().setXMainGrid2(OZCheck._ttof(dash[1]));
				reMake();
			}
		}
		/// <summary>
		/// X軸補助目盛補助線の間隔を表示する。
		/// 補助目盛補助線の間隔を得る。
		/// 単位・・・ pixel
		/// @return 指定ずみの間隔
		/// @variable OZChartProperty.mXSubGrid1
		/// @variable OZChartProperty.mXSubGrid2
		/// </summary>
		public string GetXAxisSubGridLine_Dash()
		{
			if(m_pComp == null)
			{
				return "";
			}
			// Same "length gap" format as the main grid getter; the result can be fed back to
			// SetXAxisSubGridLine_Dash.
			return OZCheck._toStringTrim(getChartProperty().XuQq()) + " " + OZCheck._toStringTrim(getChartProperty().XvQq());
		}

		/// <summary>
		/// 補助目盛補助線の間隔をセットする。
		/// アドバンス
		/// n1:線の長さ
		/// n2:線の間隔
		/// 単位・・・ pixel
		/// @param nValue 線の間隔（n1 n2をセットで指定）
		/// @variable OZChartProperty.mXSubGrid1
		/// @variable OZChartProperty.mXSubGrid2
		/// </summary>
		public void SetXAxisSubGridLine_Dash(string nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = OZCheck.CMD_Check_String(nValue);
			// As for the main grid, only exactly two space-separated parts are applied; anything
			// else is dropped silently.
			string[] dash = StringUtil.split(" ", nValue);
			if(dash.Length == 2)
			{
				getChartProperty().setXSubGrid1(OZCheck._ttof(dash[0]));
				getChartProperty().setXSubGrid2(OZCheck._ttof(dash[1]));
				reMake();
			}
		}
		/// <summary>
		/// X軸主目盛補助線の太さを表示する。
		/// X軸主目盛補助線の太さを得る。
		/// 単位・・・ pixel
		/// @return 指定ずみの太さ
		/// @variable OZChartProperty.mThickGrid_X_Main
		/// </summary>
		public string GetXAxisMainGridLine_Thick()
		{
			if(m_pComp == null)
			{
				return "";
			}
			return OZCheck._toStringTrim(getChartProperty().XyPq());
		}
		/// <summary>
		/// X軸主目盛補助線の太さをセットする。
		/// アドバンス
		/// 単位・・・pixel
		/// @param nValue 太さ
		/// @variable OZChartProperty.mThickGrid_X_Main
		/// </summary>
		public void SetXAxisMainGridLine_Thick(string nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = OZCheck.CMD_Check_String(nValue);
			// The thickness comes in as text and is converted by _ttof. No range is checked here,
			// so zero or negative values pass through to the property.
			getChartProperty().setThickGrid_X_Main(OZCheck._ttof(nValue));
			reMake();
		}
		/// <summary>
		/// X軸補助目盛補助線の太さを表示する。
		/// X軸補助目盛補助線の太さを得る。
		/// 単位・・・ pixel
		/// @return 指定ずみの太さ
		/// @variable OZChartProperty.mThickGrid_X_Sub
		/// </summary>
		public string GetXAxisSubGridLine_Thick()
		{
			if(m_pComp == null)
			{
				return "";
			}
			return OZCheck._toStringTrim(getChartProperty().XAPq());
		}
		/// <summary>
		/// X軸補助目盛補助線の太さをセットする。
		/// アドバンス
		/// 単位・・・pixel
		/// @param nValue 太さ
		/// @variable OZChartProperty.mThickGrid_X_Sub
		/// </summary>
		public void SetXAxisSubGridLine_Thick(string nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = OZCheck.CMD_Check_String(nValue);
			getChartProperty().setThickGrid_X_Sub(OZCheck._ttof(nValue));
			reMake();
		}
		/// <summary>
		/// グラフが棒グラフの時データ間のギャップを表示する。
		/// 棒グラフ時データ項目間の間隔を得る。
		/// 単位・・・ ％
		/// @return 指定ずみの間隔
		/// @variable OZChartProperty.nGapBar
		/// </summary>
		public int GetBarItemGap()
		{
			if(m_pComp == null)
			{
				return 0;
			}
			return getChartProperty().X6Nq();
		}
		/// <summary>
		/// グラフが棒グラフの時データ間のギャップをセットする。
		/// アドバンス
		/// 単位・・・％
		/// @param nValue 間隔
		/// @variable OZChartProperty.nGapBar
		/// </summary>
		public void SetBarItemGap(int nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// The gap is a percentage per the doc, but no range is checked here; the value is
			// stored as given.
			getChartProperty().setGapBar(nValue);
			reMake();
		}
		/// <summary>
		/// X軸主目盛の間隔を表示する。
		/// X軸主目盛間隔を得る。
		/// 単位・・・ データ表を参照。
		/// @return        指定ずみの間隔
		/// @variable OZChartProperty.mPeriodX
		/// </summary>
		public int GetXAxisPeriod()
		{
			if(m_pComp == null)
			{
				return 0;
			}
			return getChartProperty().X3Oq();
		}
		/// <summary>
		/// X軸主目盛の間隔をセットする。
		/// アドバンス
		/// 単位・・・データ表を参照。
		/// @param nValue 間隔
		/// @variable OZChartProperty.mPeriodX
		/// </summary>
		public void SetXAxisPeriod(int nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Periods are stored as given, including zero or negatives; any checking is left to
			// the chart property and the redraw.
			getChartProperty().setPeriodX(nValue);
			reMake();
		}
		/// <summary>
		/// X軸補助目盛の間隔を表示する。
		/// X軸補助目盛間隔を得る。
		/// 単位・・・ データ表を参照。
		/// @return        指定ずみの間隔
		/// @variable OZChartProperty.mPeriodSubX
		/// </summary>
		public int GetXAxisSubPeriod()
		{
			if(m_pComp == null)
			{
				return 0;
			}
			return getChartProperty().XZOq();
		}
		/// <summary>
		/// X軸補助目盛の間隔をセットする。
		/// アドバンス
		/// 単位・・・データ表を参照。
		/// @param nValue 間隔
		/// @variable OZChartProperty.mPeriodSubX
		/// </summary>
		public void SetXAxisSubPeriod(int nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setPeriodSubX(nValue);
			reMake();
		}
		/// <summary>
		/// Y軸主目盛の間隔を表示する。
		/// Y軸主目盛間隔を得る。
		/// 単位・・ データ表を参照。
		/// @return       指定ずみの間隔
		/// @variable OZChartProperty.mPeriodY
		/// </summary>
		public int GetYAxisPeriod()
		{
			if(m_pComp == null)
			{
				return 0;
			}
			return getChartProperty().X4Oq();
		}
		/// <summary>
		/// Y軸主目盛の間隔をセットする。
		/// アドバンス
		/// 単位・・・ データ表を参照。
		/// @param nValue 間隔
		/// @variable OZChartProperty.mPeriodY
		/// </summary>
		public void SetYAxisPeriod(int nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setPeriodY(nValue);
			reMake();
		}
		/// <summary>
		/// Y軸補助目盛の間隔を表示する。
		/// Y軸補助目盛間隔を得る。
		/// 単位・・・ データ表を参照。
		/// @return       指定ずみの間隔
		/// @variable OZChartProperty.mPeriodSubY
		/// </summary>
		public int GetYAxisSubPeriod()
		{
			if(m_pComp == null)
			{
				return 0;
			}
			return getChartProperty().X1Oq();
		}
		/// <summary>
		/// Y軸補助目盛の間隔をセットする。
		/// アドバンス
		/// 単位・・・ データ表を参照。
		/// @param nValue 間隔
		/// @variable OZChartProperty.mPeriodSubY
		/// </summary>
		public void SetYAxisSubPeriod(int nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setPeriodSubY(nValue);
			reMake();
		}
		/// <summary>
		/// Y軸左部目盛数を表示する。
		/// Y軸左部目盛数を得る。
		/// 単位・・・ ヶ
		/// @return       指定ずみの目盛数
		/// @variable OZChartProperty.mNumYTicks
		/// </summary>
		public int GetYAxisLeftTickNum()
		{
			if(m_pComp == null)
			{
				return 0;
			}
			return getChartProperty().XTOq();
		}
		/// <summary>
		/// Y軸左部目盛の最小値も表示する。
		/// Y軸左部目盛最小値を得る。
		/// @return 指定済みの目盛最小値
		/// @variable OZChartProperty.mYAxisMin
		/// </summary>
		public string GetYAxisLeftValueMin()
		{
			if(m_pComp == null)
			{
				return "";
			}
			double dYAxisMin = getChartProperty().XHQq();
			// 3.65441351e+08 is the stored marker for "minimum chosen automatically". It is shown
			// to scripts as "", which SetYAxisLeftValueMin accepts to restore automatic mode, so
			// the getter and setter round-trip.
			if(dYAxisMin == 3.65441351e+08)
			{
				return "";
			}
			// Any other minimum is formatted by _toJavaString, the number format scripts see.
			return OZCheck._toJavaString(dYAxisMin);
		}
		/// <summary>
		/// Y軸左部目盛の最小値をセットする。
		/// アドバンス
		/// </summary>
		/// <param name="str">目盛の最小値 ※文字列 ""で自動指定
		/// @variable OZChartProperty.mYAxisMin </param>
		public void SetYAxisLeftValueMin(string str)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZCheck.CMD_Check_String(str);
			// An empty string means "automatic" and stores the marker value instead of a number.
			// It uses setYAxisMin2, while a real number goes through setYAxisMin; keep these two
			// paths separate.
			if(OZString.equals(str, ""))
			{
				// This constant must match the one tested in GetYAxisLeftValueMin, or automatic
				// mode would read back as a number.
				getChartProperty().setYAxisMin2(3.65441351e+08);
			}
			else
			{
				// A real value that happened to equal the marker would read back as "" and count
				// as automatic.
				getChartProperty().setYAxisMin(OZCheck._ttof(str));
			}
			reMake();
		}
		/// <summary>
		/// Y軸左部目盛の目盛数をセットする。
		/// アドバンス
		/// 単位・・・ ヶ
		/// @param nValue 目盛数
		/// @variable OZChartProperty.mNumYTicks
		/// </summary>
		public void SetYAxisLeftTickNum(int nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// The tick count is stored as given with no range check; zero or negative values reach
			// the property unchanged.
			getChartProperty().setNumYTicks(nValue);
			reMake();
		}
		/// <summary>
		/// Y軸右上部目盛数を表示する。
		/// Y軸右上部目盛数を得る。
		/// 単位・・・ ヶ
		/// @return       指定ずみの目盛数
		/// @variable OZChartProperty.mNumYTicks2
		/// </summary>
		public int GetYAxisRightTickNum()
		{
			if(m_pComp == null)
			{
				return 0;
			}
			return getChartProperty().XUOq();
		}
		/// <summary>
		/// Y軸右上部目盛数をセットする。
		/// アドバンス
		/// 単位・・・ ヶ
		/// @param nValue 目盛数
		/// @variable OZChartProperty.mNumYTicks2
		/// </summary>
		public void SetYAxisRightTickNum(int nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setNumYTicks2(nValue);
			reMake();
		}
		/// <summary>
		/// Y軸左部目盛最小値の端数処理設定値を表示する。
		/// Y軸左部目盛最小値の端数処理設定値を得る。
		/// 1.    自動
		/// 2.    チェックなし
		/// 3.    上げ
		/// 4.    下げ
		/// @return 指定ずみの処理設定値
		/// @variable OZChartProperty.mMinCheck
		/// </summary>
		public int GetYAxisLeftValueMinCheck()
		{
			if(m_pComp == null)
			{
				return 0;
			}
			return getChartProperty().XPOq();
		}
		/// <summary>
		/// Y軸左部最小値の端数処理設定値を表示する。
		/// Y軸左部最小値の端数処理設定値セットする。
		/// アドバンス
		/// 1.    自動
		/// 2.    チェックなし
		/// 3.    上げ
		/// 4.    下げ
		/// @param nValue 設定値
		/// @variable OZChartProperty.mMinCheck
		/// </summary>
		public void SetYAxisLeftValueMinCheck(int nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Per the doc, 1 to 4 mean automatic, none, round up and round down. Other values are
			// not rejected here.
			getChartProperty().setMinCheck(nValue);
			reMake();
		}
		/// <summary>
		/// Y軸右上部目盛最小値の端数処理設定値を表示する。
		/// Y軸右上部目盛最小値の端数処理設定値を得る。
		/// 1.    自動
		/// 2.    チェックなし
		/// 3.    上げ
		/// 4.    下げ
		/// @return 指定ずみの処理設定値
		/// @variable OZChartProperty.mMinCheck2
		/// </summary>
		public int GetYAxisRightValueMinCheck()
		{
			if(m_pComp == null)
			{
				return 0;
			}
			return getChartProperty().XQOq();
		}
		/// <summary>
		/// Y軸右上部最小値の端数処理設定値をセットする。
		/// アドバンス
		/// 1.    自動
		/// 2.    チェックなし
		/// 3.    上げ
		/// 4.    下げ
		/// @param nValue 設定値
		/// @variable OZChartProperty.mMinCheck2
		/// </summary>
		public void SetYAxisRightValueMinCheck(int nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setMinCheck2(nValue);
			reMake();
		}
		/// <summary>
		/// Y軸左部目盛最大値の端数処理設定値を表示する。
		/// Y軸左部目盛最大値の端数処理設定値を得る。
		/// 1.    自動
		/// 2.    チェックなし
		/// 3.    上げ
		/// 4.    下げ
		/// @return 指定ずみの処理設定値
		/// @variable OZChartProperty.mMaxCheck
		/// </summary>
		public int GetYAxisLeftValueMaxCheck()
		{
			if(m_pComp == null)
			{
				return 0;
			}
			return getChartProperty().XKOq();
		}
		/// <summary>
		/// Y軸左部最大値の端数処理設定値をセットする。
		/// アドバンス
		/// 1.    自動
		/// 2.    チェックなし
		/// 3.    上げ
		/// 4.    下げ
		/// @param nValue 設定値
		/// @variable OZChartProperty.mMaxCheck
		/// </summary>
		public void SetYAxisLeftValueMaxCheck(int nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setMaxCheck(nValue);
			reMake();
		}
		/// <summary>
		/// Y軸右上部目盛最大値の端数処理設定値を表示する。
		/// Y軸右上部目盛最大値の端数処理設定値を得る。
		/// 1.    自動
		/// 2.    チェックなし
		/// 3.    上げ
		/// 4.    下げ
		/// @return 指定ずみの処理設定値
		/// @variable OZChartProperty.mMaxCheck2
		/// </summary>
		public int GetYAxisRightValueMaxCheck()
		{
			if(m_pComp == null)
			{
				return 0;
			}
			return getChartProperty().XLOq();
		}
		/// <summary>
		/// Y軸右上部最大値の端数処理設定値をセットする。
		/// アドバンス
		/// 1.    自動
		/// 2.    チェックなし
		/// 3.    上げ
		/// 4.    下げ
		/// @param nValue 設定値
		/// @variable OZChartProperty.mMaxCheck2
		/// </summary>
		public void SetYAxisRightValueMaxCheck(int nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			getChartProperty().setMaxCheck2(nValue);
			reMake();
		}
		/// <summary>
		/// Y軸主目盛補助線の間隔を表示する。
		/// 主目盛補助線の間隔を得る。
		/// 単位・・・ pixel
		/// @return 指定ずみの間隔
		/// @variable OZChartProperty.mYMainGrid1
		/// @variable OZChartProperty.mYMainGrid2
		/// </summary>
		public string GetYAxisMainGridLine_Dash()
		{
			if(m_pComp == null)
			{
				return "";
			}
			// Same "length gap" format as the X grid getters, so the value can be passed back to
			// the matching setter.
			return OZCheck._toStringTrim(getChartProperty().XXQq()) + " " + OZCheck._toStringTrim(getChartProperty().XYQq());
		}
		/// <summary>
		/// 主目盛補助線の間隔をセットする。
		/// アドバンス
		/// n1:線の長さ
		/// n2:線の間隔
		/// 単位・・・ pixel
		/// @param nValue 線の間隔（n1 n2をセットで指定）
		/// @variable OZChartProperty.mYMainGrid1
		/// @variable OZChartProperty.mYMainGrid2
		/// </summary>
		public void SetYAxisMainGridLine_Dash(string nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = OZCheck.CMD_Check_String(nValue);
			// Only exactly two space-separated parts are applied; otherwise both Y main grid
			// values stay as they were and no redraw occurs.
			string[] dash = StringUtil.split(" ", nValue);
			if(dash.Length == 2)
			{
				getChartProperty().setYMainGrid1(OZCheck._ttof(dash[0]));
				getChartProperty().setYMainGrid2(OZCheck._ttof(dash[1]));
				reMake();
			}
		}
		/// <summary>
		/// Y軸補助目盛補助線の間隔を表示する。
		/// 補助目盛補助線の間隔を得る。
		/// 単位・・・ pixel
		/// @return 指定ずみの間隔
		/// @variable OZChartProperty.mYSubGrid1
		/// @variable OZChartProperty.mYSubGrid2
		/// </summary>
		public string GetYAxisSubGridLine_Dash()
		{
			if(m_pComp == null)
			{
				return "";
			}
			return OZCheck._toStringTrim(getChartProperty().XfRq()) + " " + OZCheck._toStringTrim(getChartProperty().XgRq());
		}
		/// <summary>
		/// 補助目盛補助線の間隔をセットする。
		/// アドバンス
		/// n1:線の長さ
		/// n2:線の間隔
		/// 単位・・・ pixel
		/// @param nValue 線の間隔（n1 n2をセットで指定）
		/// @variable OZChartProperty.mYSubGrid1
		/// @variable OZChartProperty.mYSubGrid2
		/// </summary>
		public void SetYAxisSubGridLine_Dash(string nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = OZCheck.CMD_Check_String(nValue);
			// As for the main grid, a value that does not split into exactly two parts is ignored
			// silently.
			string[] dash = StringUtil.split(" ", nValue);
			if(dash.Length == 2)
			{
				getChartProperty().setYSubGrid1(OZCheck._ttof(dash[0]));
				getChartProperty().setYSubGrid2(OZCheck._ttof(dash[1]));
				reMake();
			}
		}
		/// <summary>
		/// Y軸主目盛補助線の太さを表示する。
		/// Y軸主目盛補助線の太さを得る。
		/// 単位・・・ pixel
		/// @return 指定ずみの太さ
		/// @variable OZChartProperty.mThickGrid_Y_Main
		/// </summary>
		public string GetYAxisMainGridLine_Thick()
		{
			if(m_pComp == null)
			{
				return "";
			}
			return OZCheck._toStringTrim(getChartProperty().XBPq());
		}
		/// <summary>
		/// Y軸主目盛補助線の太さをセットする。
		/// アドバンス
		/// 単位・・・pixel
		/// @param nValue 太さ
		/// @variable OZChartProperty.mThickGrid_Y_Main
		/// </summary>
		public void SetYAxisMainGridLine_Thick(string nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = OZCheck.CMD_Check_String(nValue);
			// The text is converted by _ttof; no range is checked here.
			getChartProperty().setThickGrid_Y_Main(OZCheck._ttof(nValue));
			reMake();
		}
		/// <summary>
		/// Y軸補助目盛補助線の太さを表示する。
		/// Y軸補助目盛補助線の太さを得る。
		/// 単位・・・ pixel
		/// @return 指定ずみの太さ
		/// @variable OZChartProperty.mThickGrid_Y_Sub
		/// </summary>
		public string GetYAxisSubGridLine_Thick()
		{
			if(m_pComp == null)
			{
				return "";
			}
			return OZCheck._toStringTrim(getChartProperty().XEPq());
		}
		/// <summary>
		/// Y軸補助目盛補助線の太さをセットする。
		/// アドバンス
		/// 単位・・・pixel
		/// @param nValue 太さ
		/// @variable OZChartProperty.mThickGrid_Y_Sub
		/// </summary>
		public void SetYAxisSubGridLine_Thick(string nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = OZCheck.CMD_Check_String(nValue);
			getChartProperty().setThickGrid_Y_Sub(OZCheck._ttof(nValue));
			reMake();
		}
		/// <summary>
		/// Y軸左原点線の太さを表示する。
		/// Y軸左原点線の太さを得る。
		/// 単位・・・ pixel
		/// @return 指定ずみの太さ
		/// @variable OZChartProperty.mThickGrid_Y_OriginL
		/// </summary>
		public string GetYAxisLeftOriginLine_Thick()
		{
			if(m_pComp == null)
			{
				return "";
			}
			return OZCheck._toStringTrim(getChartProperty().XCPq());
		}
		/// <summary>
		/// Y軸左原点線の太さをセットする。
		/// アドバンス
		/// 単位・・・pixel
		/// @param nValue 太さ
		/// @variable OZChartProperty.mThickGrid_Y_OriginL
		/// </summary>
		public void SetYAxisLeftOriginLine_Thick(string nValue)
		{
			if(m_pComp == null)
			{
				return;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = OZCheck.CMD_Check_String(nValue);
			// Origin line thickness is text converted by _ttof with no range check, like the other
			// thickness setters.
			getChartProperty().setThickGrid_Y_OriginL(OZCheck._ttof(nValue));
			reMake();
		}
		/// <summary>
		/// Y軸左軸線の太さを表示する。
		/// Y軸左軸線の太さを得る。
		/// 単位・・・ pixel
		/// @return 指定ずみの太さ
		/// @variable OZChartProperty.mThickGrid_Y_BaseL
		/// </summary>
		public string GetYAxisLeftBaseLine_Thick()
		{
			if(m_pComp == null)
			{
				return "";
			}
			// This class has a getter for the left base line thickness but no matching setter.
			return OZCheck._toStringTrim(getChartProperty().XMQq());
		}
	}

}
