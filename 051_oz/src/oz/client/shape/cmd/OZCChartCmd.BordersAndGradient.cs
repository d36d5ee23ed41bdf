/*
 * Exposes the chart bound to m_pComp to report scripts as getter and setter pairs for axis lines,
 * axis flags, clipping, outer borders, border dashes and dash offsets, and gradients. Each method
 * first checks m_pComp: getters then return "", false or 0, and setters do nothing. Each setter
 * except SetSeriesMaxNum then calls the owning report's ThrowJSEventExcuteDeny(832) before it
 * changes any state. Values live either in the property object from getChartProperty or on the
 * component itself, which is reached through an OZPageChart branch or an OZChartComponent branch.
 * Script text passes through CMD_Check_String, numbers through _ttof, and enum-like settings map
 * to and from fixed integer codes.
 */
using System;
using System.Windows;
using CmdUtil = zyuZ;
using StrUtil = JavaStringMethods;
using ColorUtil = OZCDC;
using TextUtil = StringUtil;


namespace oz.client.shape.cmd
{

	/// <summary>
	///  OZ制御言語Chartコマンド 
	/// </summary>
	internal partial class OZCChartCmd : OZCCompCmd
	{

		/// <summary>
		/// X軸線色取得
		/// </summary>
		/// <returns> String </returns>
		public string GetXAxisBaseLineColor()
		{
			// With no bound component the result is ""; otherwise the colour read by XcQq is
			// formatted by RGBToString, the same formatter GetGradientColor uses.
			if (m_pComp == null)
			{
				return "";
			}
			return ColorUtil.RGBToString(getChartProperty().XcQq());
		}

		/// <summary>
		/// X軸線色設定
		/// </summary>
		public void  SetXAxisBaseLineColor(string str)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// The script text is checked before RGBFromString parses it. The colour is stored on
			// the chart property object and reMake follows, as in the other axis setters of this
			// file.
			str = CmdUtil.CMD_Check_String(str);

			getChartProperty().setXBaseLineColor(ColorUtil.RGBFromString(str));
			reMake();
		}

		/// <summary>
		/// X軸原点線thick取得
		/// </summary>
		/// <returns> string </returns>
		public string GetXAxisOriginLine_Thick()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// The number from XzPq is turned into text by _toStringTrim, so scripts get a string
			// here even though the matching setter stores a number converted with _ttof.
			return CmdUtil._toStringTrim(getChartProperty().XzPq());
		}

		/// <summary>
		/// X軸原点線thick設定
		/// </summary>
		public void  SetXAxisOriginLine_Thick(string nValue)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Same steps as SetXAxisBaseLineColor: check the text, convert it with _ttof, store it
			// with setThickGrid_X_Origin, then reMake. The setter name differs from the getter's
			// XzPq, so search for both when tracing this value.
			nValue = CmdUtil.CMD_Check_String(nValue);

			getChartProperty().setThickGrid_X_Origin(CmdUtil._ttof(nValue));
			reMake();
		}

		/// <summary>
		/// X軸線thick取得
		/// </summary>
		/// <returns> string </returns>
		public string GetXAxisBaseLine_Thick()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// The base-line thickness comes from XfQq and, like the origin-line thickness, is
			// returned as trimmed text.
			return CmdUtil._toStringTrim(getChartProperty().XfQq());
		}

		/// <summary>
		/// X軸線thick設定
		/// </summary>
		public void  SetXAxisBaseLine_Thick(string nValue)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = CmdUtil.CMD_Check_String(nValue);

			// The checked text is converted by _ttof and stored with setXBaseLineThick before
			// reMake.
			getChartProperty().setXBaseLineThick(CmdUtil._ttof(nValue));
			reMake();
		}

		/// <summary>
		/// X軸原点線dash取得
		/// </summary>
		/// <returns> string </returns>
		public string GetXAxisOriginLine_Dash()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// The result is two numbers joined by one space, first from XrQq and then from XsQq,
			// e.g. "3 2". SetXAxisOriginLine_Dash splits on that same space, so text read here can
			// be written back unchanged.
			return
				CmdUtil._toStringTrim(getChartProperty().XrQq()) + " " +
				CmdUtil._toStringTrim(getChartProperty().XsQq());
		}

		/// <summary>
		/// X軸原点線dash設定
		/// </summary>
		public void  SetXAxisOriginLine_Dash(string nValue)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = CmdUtil.CMD_Check_String(nValue);
			// Exactly two space-separated parts are needed. For "4 2", dash 4 and gap 2 are
			// stored. For "4" or "4 2 1", both values and the chart stay untouched, because the
			// setters and reMake only run inside this branch.
			string[] parms = TextUtil.split(" ", nValue);
			if (parms.Length == 2)
			{
				getChartProperty().setXOriginDash(CmdUtil._ttof(parms[0]));
				getChartProperty().setXOriginGap(CmdUtil._ttof(parms[1]));
				reMake();
			}
		}

		/// <summary>
		/// X軸線dash取得
		/// </summary>
		/// <returns> string </returns>
		public string GetXAxisBaseLine_Dash()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// Same two-number, one-space format as GetXAxisOriginLine_Dash, built from XdQq and
			// then XeQq.
			return CmdUtil._toStringTrim(getChartProperty().XdQq()) + " " + CmdUtil._toStringTrim(getChartProperty().XeQq());
		}

		/// <summary>
		/// X軸線dash設定
		/// </summary>
		public void  SetXAxisBaseLine_Dash(string nValue)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			nValue = CmdUtil.CMD_Check_String(nValue);
			// Same two-part rule as SetXAxisOriginLine_Dash. The dash is written before the gap,
			// and both are written before the single reMake.
			string[] parms = TextUtil.split(" ", nValue);
			if (parms.Length == 2)
			{
				getChartProperty().setXBaseLineDash(CmdUtil._ttof(parms[0]));
				getChartProperty().setXBaseLineGap(CmdUtil._ttof(parms[1]));
				reMake();
			}
		}

		/// <summary>
		/// X軸の値が自動で作られているかどうかの設定を取得
		/// </summary>
		/// <returns> bool </returns>
		public bool IsXAxisValueAutoMax()
		{
			if (m_pComp == null)
			{
				return false;
			}
			// Returns the flag from XbNq. False also comes back when no component is bound, so a
			// false result alone does not show how the chart is set.
			return getChartProperty().XbNq();
		}

		/// <summary>
		/// X軸の値の自動を設定
		/// </summary>
		public void  SetXAxisValueAutoMax(bool b)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);

			// The boolean goes straight to setAutoXAxisMax with no conversion, and reMake follows.
			// The min and tick-count setters below take the same steps.
			getChartProperty().setAutoXAxisMax(b);
			reMake();
		}

		/// <summary>
		/// X軸の値が自動で作られているかどうかの設定を取得
		/// </summary>
		/// <returns> bool </returns>
		public bool IsXAxisValueAutoMin()
		{
			if (m_pComp == null)
			{
				return false;
			}
			// Reads the auto-minimum flag from XcNq, with false when nothing is bound.
			return getChartProperty().XcNq();
		}

		/// <summary>
		/// X軸の値の自動を設定
		/// </summary>
		public void  SetXAxisValueAutoMin(bool b)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);

			getChartProperty().setAutoXAxisMin(b);
			reMake();
		}

		/// <summary>
		/// X軸の数値間隔が自動で作られているかどうかの設定を取得
		/// </summary>
		/// <returns> bool </returns>
		public bool IsXAxisAutoTickNum()
		{
			if (m_pComp == null)
			{
				return false;
			}
			// Reads the automatic tick-count flag from XdNq.
			return getChartProperty().XdNq();
		}

		/// <summary>
		/// X軸の数値間隔の自動を設定
		/// </summary>
		public void  SetXAxisAutoTickNum(bool b)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Stored with setAutoXAxisTickNum; this setter has no blank line between the guard
			// call and the store, but the order is the same as its neighbours.
			getChartProperty().setAutoXAxisTickNum(b);
			reMake();
		}

		/// <summary>
		/// クリップ
		/// </summary>
		/// <returns> bool </returns>
		public bool IsClip()
		{
			if (m_pComp == null)
			{
				return false;
			}
			// Clipping lives on the component rather than on the chart property object, so it is
			// read through OZCBaseComponent.isClip instead of getChartProperty.
			return ((OZCBaseComponent) m_pComp).isClip();
		}

		/// <summary>
		/// クリップ
		/// </summary>
		public void  SetClip(bool b)
		{
			// Unlike the axis setters, this one writes with the component's setClip and refreshes
			// with UpdatePage(true) instead of reMake.
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			((OZCBaseComponent) m_pComp).setClip(b);
			((OZCBaseComponent) m_pComp).UpdatePage(true);
		}

		/// <summary>
		/// クリップ
		/// </summary>
		public bool IsClipping()
		{
			// IsClipping and SetClipping only forward to IsClip and SetClip, so both names share
			// one null check, one guard call and one refresh.
			return IsClip();
		}

		/// <summary>
		/// クリップ
		/// </summary>
		public void  SetClipping(bool b)
		{
			SetClip(b);
		}

		/// <summary>
		///  描画上
		/// </summary>
		/// <returns> double </returns>
		public double GetDrawTop()
		{
			if (m_pComp == null)
			{
				return 0.0;
			}
			double drawTop = 0.0;
			// Both component types expose getBorderTop, and the number returned is XGCq of that
			// border object. GetTopBorderThickness reads the same border but returns text from
			// XJnq.
			if (m_pComp is OZPageChart)
			{
				drawTop = ((OZPageChart) m_pComp).getBorderTop().XGCq();
			}
			else
			{
				drawTop = ((OZChartComponent) m_pComp).getBorderTop().XGCq();
			}
			return drawTop;
		}

		/// <summary>
		///  描画上
		/// </summary>
		public void  SetDrawTop(double f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Each non-OZPageChart component is cast to OZChartComponent, so every component reaching this class
			// must be one of the two types. The plain thickness is wrapped in a new OZBorderThick,
			// and nothing is redrawn here.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderTop(new OZBorderThick(f));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderTop(new OZBorderThick(f));
			}
		}

		/// <summary>
		///  描画左
		/// </summary>
		/// <returns> double </returns>
		public double GetDrawLeft()
		{
			if (m_pComp == null)
			{
				return 0.0;
			}
			double drawLeft = 0.0;
			// Reads XGCq of the left border, the same border object that GetLeftBorderThickness
			// turns into text.
			if (m_pComp is OZPageChart)
			{
				drawLeft = ((OZPageChart) m_pComp).getBorderLeft().XGCq();
			}
			else
			{
				drawLeft = ((OZChartComponent) m_pComp).getBorderLeft().XGCq();
			}
			return drawLeft;
		}

		/// <summary>
		///  描画左
		/// </summary>
		public void  SetDrawLeft(double f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// This writes through setBorderLeft, the same slot SetLeftBorderThickness writes, so
			// whichever of the two runs last decides the left border value.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderLeft(new OZBorderThick(f));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderLeft(new OZBorderThick(f));
			}
		}

		/// <summary>
		///  描画下
		/// </summary>
		/// <returns> double </returns>
		public double GetDrawBottom()
		{
			if (m_pComp == null)
			{
				return 0.0;
			}
			double drawBottom = 0.0;
			if (m_pComp is OZPageChart)
			{
				drawBottom = ((OZPageChart) m_pComp).getBorderBottom().XGCq();
			}
			else
			{
				drawBottom = ((OZChartComponent) m_pComp).getBorderBottom().XGCq();
			}
			return drawBottom;
		}

		/// <summary>
		///  描画下
		/// </summary>
		public void  SetDrawBottom(double f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Shares the bottom border slot with SetBottomBorderThickness. The double is wrapped
			// in a new OZBorderThick in either branch.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderBottom(new OZBorderThick(f));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderBottom(new OZBorderThick(f));
			}
		}

		/// <summary>
		///  描画右
		/// </summary>
		/// <returns> double </returns>
		public double GetDrawRight()
		{
			if (m_pComp == null)
			{
				return 0.0;
			}
			double drawRight = 0.0;
			if (m_pComp is OZPageChart)
			{
				drawRight = ((OZPageChart) m_pComp).getBorderRight().XGCq();
			}
			else
			{
				drawRight = ((OZChartComponent) m_pComp).getBorderRight().XGCq();
			}
			return drawRight;
		}

		/// <summary>
		///  描画右
		/// </summary>
		public void  SetDrawRight(double f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Shares the right border slot with SetRightBorderThickness. As in the other Draw
			// setters, no refresh call follows.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderRight(new OZBorderThick(f));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderRight(new OZBorderThick(f));
			}
		}

		/// <summary>
		/// スクリプトコードのリンク先の取得
		/// </summary>
		/// <returns> string </returns>
		public string GetScriptCodeLink()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// The link text comes straight from XIOq with no conversion, unlike the numeric
			// getters that go through _toStringTrim.
			return getChartProperty().XIOq();
		}

		/// <summary>
		///  スクリプトコードのリンク先の設定
		/// </summary>
		public void  SetScriptCodeLink(string str)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// After the text is checked, the report's ThrowJSEventExcuteAllow is called with 26,
			// so this setter makes both the deny call (832) and the allow call before storing. The
			// page is then refreshed with UpdatePage(false) rather than reMake.
			str = CmdUtil.CMD_Check_String(str);
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteAllow(26);
			getChartProperty().setLinkScript(str);
			((OZCBaseComponent) m_pComp).UpdatePage(false);
		}

		/// <summary>
		/// Y軸がX軸の間に線を描画するかどうかの取得
		/// </summary>
		/// <returns> string </returns>
		public string GetYCrossBetweenX()
		{
			if (m_pComp == null)
			{
				return "";
			}
			string value_Renamed = "";
			// Stored codes map 0 to "Default", 1 to "Yes" and 2 to "No". Any other code matches no
			// case, and "" is returned.
			int i = getChartProperty().XRQq();
			switch (i)
			{
					
				case 0:
					value_Renamed = "Default";
					break;

				case 1:
					value_Renamed = "Yes";
					break;

				case 2:
					value_Renamed = "No";
					break;

			}
			return value_Renamed;
		}

		/// <summary>
		///  Y軸がX軸の間に線を描画するかどうかの設定
		/// </summary>
		public void  SetYCrossBetweenX(string str)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// The text is matched against the three words the getter produces. An unrecognised
			// word returns before setYCrossBetweenX, so neither the property nor the chart is
			// changed.
			str = CmdUtil.CMD_Check_String(str);
			int i;
			string __Switch3 = str;
			if (StrUtil.equals(__Switch3, "Default"))
			{
				i = 0;
			}
			else if (StrUtil.equals(__Switch3, "Yes"))
			{
				i = 1;
			}
			else if (StrUtil.equals(__Switch3, "No"))
			{
				i = 2;
			}
			else
			{
				return ;
			}

			getChartProperty().setYCrossBetweenX(i);
			reMake();
		}

		/// <summary>
		/// X軸の反転の設定を取得
		/// </summary>
		/// <returns> bool </returns>
		public bool IsXAxisReverse()
		{
			if (m_pComp == null)
			{
				return false;
			}
			// The X axis reverse flag is read from XMSq on the chart property object.
			return getChartProperty().XMSq();
		}

		/// <summary>
		/// X軸の反転の設定
		/// </summary>
		public void  SetXAxisReverse(bool b)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);

			getChartProperty().setXAxisReverse(b);
			reMake();
		}

		/// <summary>
		/// Y軸左の反転の設定を取得
		/// </summary>
		/// <returns> bool </returns>
		public bool IsYAxisLeftReverse()
		{
			if (m_pComp == null)
			{
				return false;
			}
			// The left Y axis reverse flag is read from XUSq.
			return getChartProperty().XUSq();
		}

		/// <summary>
		/// Y軸左の反転の設定
		/// </summary>
		public void  SetYAxisLeftReverse(bool b)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);

			getChartProperty().setYAxisLeftReverse(b);
			reMake();
		}

		/// <summary>
		/// Y軸右の反転の設定を取得
		/// </summary>
		/// <returns> bool </returns>
		public bool IsYAxisRightReverse()
		{
			if (m_pComp == null)
			{
				return false;
			}
			// The right Y axis reverse flag is read from XVSq.
			return getChartProperty().XVSq();
		}

		/// <summary>
		/// Y軸右の反転の設定
		/// </summary>
		public void  SetYAxisRightReverse(bool b)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);

			getChartProperty().setYAxisRightReverse(b);
			reMake();
		}

		/// <summary>
		/// Y軸の反転の設定を取得
		/// </summary>
		/// <returns> bool </returns>
		public bool IsYReverse()
		{
			if (m_pComp == null)
			{
				return false;
			}
			return getChartProperty().XUSq();
		}

		/// <summary>
		/// Y軸の反転の設定
		/// </summary>
		public void  SetYReverse(bool b)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);

			// One call sets the left and then the right Y axis reverse flag through the same
			// setters SetYAxisLeftReverse and SetYAxisRightReverse use, and rebuilds once with
			// reMake.
			getChartProperty().setYAxisLeftReverse(b);
			getChartProperty().setYAxisRightReverse(b);
			reMake();
		}

		/// <summary>
		/// 下の枠線太さ取得
		/// </summary>
		/// <returns> string </returns>
		public string GetBottomBorderThickness()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// Border thickness is returned as text from XJnq of the border object, whereas
			// GetDrawBottom reads the numeric XGCq of the same border.
			string bt = "";
			if (m_pComp is OZPageChart)
			{
				bt = ((OZPageChart) m_pComp).getBorderBottom().XJnq();
			}
			else
			{
				bt = ((OZChartComponent) m_pComp).getBorderBottom().XJnq();
			}
			return bt;
		}

		/// <summary>
		/// 下の枠線太さ設定
		/// </summary>
		public void  SetBottomBorderThickness(object v)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// The untyped script value is converted by ChangeVariantToBorderThick inside whichever
			// branch runs, so only one conversion takes place. No refresh follows, as in the Draw
			// setters.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderBottom(ChangeVariantToBorderThick(v));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderBottom(ChangeVariantToBorderThick(v));
			}
		}

		/// <summary>
		/// 左の枠線太さ取得
		/// </summary>
		/// <returns> string </returns>
		public string GetLeftBorderThickness()
		{
			if (m_pComp == null)
			{
				return "";
			}
			string bt = "";
			// Left border thickness as text from XJnq, with "" when nothing is bound.
			if (m_pComp is OZPageChart)
			{
				bt = ((OZPageChart) m_pComp).getBorderLeft().XJnq();
			}
			else
			{
				bt = ((OZChartComponent) m_pComp).getBorderLeft().XJnq();
			}
			return bt;
		}

		/// <summary>
		/// 左の枠線太さ設定
		/// </summary>
		public void  SetLeftBorderThickness(object v)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Overwrites the same left border that SetDrawLeft writes.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderLeft(ChangeVariantToBorderThick(v));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderLeft(ChangeVariantToBorderThick(v));
			}
		}

		/// <summary>
		/// 上の枠線太さ取得
		/// </summary>
		/// <returns> string </returns>
		public string GetTopBorderThickness()
		{
			if (m_pComp == null)
			{
				return "";
			}
			string bt = "";
			if (m_pComp is OZPageChart)
			{
				bt = ((OZPageChart) m_pComp).getBorderTop().XJnq();
			}
			else
			{
				bt = ((OZChartComponent) m_pComp).getBorderTop().XJnq();
			}
			return bt;
		}

		/// <summary>
		/// 上の枠線太さ設定
		/// </summary>
		public void  SetTopBorderThickness(object v)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Overwrites the same top border that SetDrawTop writes.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderTop(ChangeVariantToBorderThick(v));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderTop(ChangeVariantToBorderThick(v));
			}
		}

		/// <summary>
		/// 右の枠線太さ取得
		/// </summary>
		/// <returns> string </returns>
		public string GetRightBorderThickness()
		{
			if (m_pComp == null)
			{
				return "";
			}
			string bt = "";
			if (m_pComp is OZPageChart)
			{
				bt = ((OZPageChart) m_pComp).getBorderRight().XJnq();
			}
			else
			{
				bt = ((OZChartComponent) m_pComp).getBorderRight().XJnq();
			}
			return bt;
		}

		/// <summary>
		/// 右の枠線太さ設定
		/// </summary>
		public void  SetRightBorderThickness(object v)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Overwrites the same right border that SetDrawRight writes.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderRight(ChangeVariantToBorderThick(v));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderRight(ChangeVariantToBorderThick(v));
			}
		}

		/// <summary>
		/// 下破線パターン取得
		/// </summary>
		/// <returns> string </returns>
		public string GetBottomBorderDash()
		{
			if (m_pComp == null)
			{
				return "";
			}
			string bt = "";
			// Each side's dash pattern is held in its own object, reached by XfMq for bottom, XgMq
			// for left, XmMq for top and XlMq for right. Its text comes from XJnq, as for the
			// thickness getters.
			if (m_pComp is OZPageChart)
			{
				bt = ((OZPageChart) m_pComp).XfMq().XJnq();
			}
			else
			{
				bt = ((OZChartComponent) m_pComp).XfMq().XJnq();
			}
			return bt;
		}

		/// <summary>
		/// 下破線パターン設定
		/// </summary>
		public void  SetBottomBorderDash(string f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// The checked text is passed whole to a new OZStrokeDash, so parsing of the pattern is
			// left to that type. No refresh is called.
			f = CmdUtil.CMD_Check_String(f);
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashBottom(new OZStrokeDash(f));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashBottom(new OZStrokeDash(f));
			}
		}

		/// <summary>
		/// 左破線パターン取得
		/// </summary>
		/// <returns> string </returns>
		public string GetLeftBorderDash()
		{
			if (m_pComp == null)
			{
				return "";
			}
			string bt = "";
			if (m_pComp is OZPageChart)
			{
				bt = ((OZPageChart) m_pComp).XgMq().XJnq();
			}
			else
			{
				bt = ((OZChartComponent) m_pComp).XgMq().XJnq();
			}
			return bt;
		}

		/// <summary>
		/// 左破線パターン設定
		/// </summary>
		public void  SetLeftBorderDash(string f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Left dash pattern, stored the same way as the bottom one.
			f = CmdUtil.CMD_Check_String(f);
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashLeft(new OZStrokeDash(f));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashLeft(new OZStrokeDash(f));
			}
		}

		/// <summary>
		/// 上破線パターン取得
		/// </summary>
		/// <returns> string </returns>
		public string GetTopBorderDash()
		{
			if (m_pComp == null)
			{
				return "";
			}
			string bt = "";
			if (m_pComp is OZPageChart)
			{
				bt = ((OZPageChart) m_pComp).XmMq().XJnq();
			}
			else
			{
				bt = ((OZChartComponent) m_pComp).XmMq().XJnq();
			}
			return bt;
		}

		/// <summary>
		/// 上破線パターン設定
		/// </summary>
		public void  SetTopBorderDash(string f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Top dash pattern, stored the same way as the bottom one.
			f = CmdUtil.CMD_Check_String(f);
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashTop(new OZStrokeDash(f));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashTop(new OZStrokeDash(f));
			}
		}

		/// <summary>
		/// 右破線パターン取得
		/// </summary>
		/// <returns> string </returns>
		public string GetRightBorderDash()
		{
			if (m_pComp == null)
			{
				return "";
			}
			string bt = "";
			if (m_pComp is OZPageChart)
			{
				bt = ((OZPageChart) m_pComp).XlMq().XJnq();
			}
			else
			{
				bt = ((OZChartComponent) m_pComp).XlMq().XJnq();
			}
			return bt;
		}

		/// <summary>
		/// 右破線パターン設定
		/// </summary>
		public void  SetRightBorderDash(string f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Right dash pattern, stored the same way as the bottom one.
			f = CmdUtil.CMD_Check_String(f);
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashRight(new OZStrokeDash(f));
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashRight(new OZStrokeDash(f));
			}
		}

		/// <summary>
		/// 下水平破線のオフセット設定
		/// </summary>
		public void  SetBottomBorderDashOffset(string f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			f = CmdUtil.CMD_Check_String(f);
			// After the check, an empty string stores double.NaN rather than 0, while "2.5" stores
			// 2.5 through _ttof. This string overload calls no UpdatePage, whereas the double
			// overload further down does.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashOffsetBottom(StrUtil.length(f) > 0? CmdUtil._ttof(f):double.NaN);
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashOffsetBottom(StrUtil.length(f) > 0? CmdUtil._ttof(f):double.NaN);
			}
		}

		/// <summary>
		/// 左垂直破線のオフセット設定
		/// </summary>
		public void  SetLeftBorderDashOffset(string f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			f = CmdUtil.CMD_Check_String(f);
			// Same empty-to-NaN rule for the left offset.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashOffsetLeft(StrUtil.length(f) > 0? CmdUtil._ttof(f):double.NaN);
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashOffsetLeft(StrUtil.length(f) > 0? CmdUtil._ttof(f):double.NaN);
			}
		}

		/// <summary>
		/// 上水平破線のオフセット設定
		/// </summary>
		public void  SetTopBorderDashOffset(string f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			f = CmdUtil.CMD_Check_String(f);
			// Same empty-to-NaN rule for the top offset.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashOffsetTop(StrUtil.length(f) > 0? CmdUtil._ttof(f):double.NaN);
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashOffsetTop(StrUtil.length(f) > 0? CmdUtil._ttof(f):double.NaN);
			}
		}

		/// <summary>
		/// 右垂直破線のオフセット設定
		/// </summary>
		public void  SetRightBorderDashOffset(string f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			f = CmdUtil.CMD_Check_String(f);
			// Same empty-to-NaN rule for the right offset.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashOffsetRight(StrUtil.length(f) > 0? CmdUtil._ttof(f):double.NaN);
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashOffsetRight(StrUtil.length(f) > 0? CmdUtil._ttof(f):double.NaN);
			}
		}

		/// <summary>
		/// グラデーションの有無設定
		/// </summary>
		public void  SetUseGradient(bool val)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Gradient on or off is a component setting. It is written on whichever of the two
			// types m_pComp is, and UpdatePage(true) follows.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setUseGradient(val);
			}
			else
			{
				((OZChartComponent) m_pComp).setUseGradient(val);
			}
			((OZCBaseComponent) m_pComp).UpdatePage(true);
		}

		/// <summary>
		/// グラデーションの有無取得
		/// </summary>
		public bool IsUseGradient()
		{
			if (m_pComp == null)
			{
				return false;
			}
			// The flag is read through XEMq on the matching component type.
			if (m_pComp is OZPageChart)
			{
				return ((OZPageChart) m_pComp).XEMq();
			}
			return ((OZChartComponent) m_pComp).XEMq();
		}

		/// <summary>
		/// グラデーションの色の値設定
		/// </summary>
		public void  SetGradientColor(string str)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = CmdUtil.CMD_Check_String(str);
			// RGBFromString parses the checked text in the branch that runs. GetGradientColor
			// formats XsMq with RGBToString.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setGradientColor(ColorUtil.RGBFromString(str));
			}
			else
			{
				((OZChartComponent) m_pComp).setGradientColor(ColorUtil.RGBFromString(str));
			}
			((OZCBaseComponent) m_pComp).UpdatePage(true);
		}

		/// <summary>
		/// グラデーションの色の値取得
		/// </summary>
		public string GetGradientColor()
		{
			if (m_pComp == null)
			{
				return "";
			}
			if (m_pComp is OZPageChart)
			{
				return ColorUtil.RGBToString(((OZPageChart) m_pComp).XsMq());
			}
			return ColorUtil.RGBToString(((OZChartComponent) m_pComp).XsMq());
		}

		/// <summary>
		/// グラデーションの種類設定
		/// </summary>
		public void  SetGradientType(string str)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = CmdUtil.CMD_Check_String(str);
			int i;
			string __Switch4 = str;
			// The codes follow a pattern. Base codes are 1 for Top_Bottom, 2 for Left_Right, 3 for
			// LeftBottom_RightTop and 4 for LeftTop_BottomRight. Adding 4 gives the centre variant
			// (2 + 4 = 6, Left_Center_Right), and adding 65536 gives the reversed one (2 + 65536 =
			// 65538, Right_Left; 6 + 65536 = 65542, Right_Center_Left). "Default" is 0.
			if (StrUtil.equals(__Switch4, "Default"))
			{
				i = 0;
			}
			else if (StrUtil.equals(__Switch4, "Left_Right"))
			{
				i = 2;
			}
			else if (StrUtil.equals(__Switch4, "Right_Left"))
			{
				i = 65538;
			}
			else if (StrUtil.equals(__Switch4, "Left_Center_Right"))
			{
				i = 6;
			}
			else if (StrUtil.equals(__Switch4, "Right_Center_Left"))
			{
				i = 65542;
			}
			else if (StrUtil.equals(__Switch4, "Top_Bottom"))
			{
				i = 1;
			}
			else if (StrUtil.equals(__Switch4, "Bottom_Top"))
			{
				i = 65537;
			}
			else if (StrUtil.equals(__Switch4, "Top_Center_Bottom"))
			{
				i = 5;
			}
			else if (StrUtil.equals(__Switch4, "Bottom_Center_Top"))
			{
				i = 65541;
			}
			else if (StrUtil.equals(__Switch4, "LeftTop_BottomRight"))
			{
				i = 4;
			}
			else if (StrUtil.equals(__Switch4, "BottomRight_LeftTop"))
			{
				i = 65540;
			}
			else if (StrUtil.equals(__Switch4, "LeftTop_Center_BottomRight"))
			{
				i = 8;
			}
			else if (StrUtil.equals(__Switch4, "BottomRight_Center_LeftTop"))
			{
				i = 65544;
			}
			else if (StrUtil.equals(__Switch4, "LeftBottom_RightTop"))
			{
				i = 3;
			}
			else if (StrUtil.equals(__Switch4, "RightTop_LeftBottom"))
			{
				i = 65539;
			}
			else if (StrUtil.equals(__Switch4, "LeftBottom_Center_RightTop"))
			{
				i = 7;
			}
			else if (StrUtil.equals(__Switch4, "RightTop_Center_LeftBottom"))
			{
				i = 65543;
			}
			else
			{
				// Unknown names return before setGradientType, so the property is unchanged and
				// reMake is not called. This setter writes through getChartProperty and rebuilds
				// with reMake, while SetGradientDirection writes to the component and calls
				// UpdatePage(true).
				return ;
			}
			getChartProperty().setGradientType(i);
			reMake();
		}

		/// <summary>
		/// グラデーションの種類取得
		/// </summary>
		public string GetGradientType()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// This is the inverse of the table in SetGradientType. A code outside it, e.g. 9,
			// yields "".
			int i = getChartProperty().XtMq();
			switch (i)
			{
					
				case 0:
					return "Default";

				case 2:
					return "Left_Right";

				case 65538:
					return "Right_Left";

				case 6:
					return "Left_Center_Right";

				case 65542:
					return "Right_Center_Left";

				case 1:
					return "Top_Bottom";

				case 65537:
					return "Bottom_Top";

				case 5:
					return "Top_Center_Bottom";

				case 65541:
					return "Bottom_Center_Top";

				case 4:
					return "LeftTop_BottomRight";

				case 65540:
					return "BottomRight_LeftTop";

				case 8:
					return "LeftTop_Center_BottomRight";

				case 65544:
					return "BottomRight_Center_LeftTop";

				case 3:
					return "LeftBottom_RightTop";

				case 65539:
					return "RightTop_LeftBottom";

				case 7:
					return "LeftBottom_Center_RightTop";

				case 65543:
					return "RightTop_Center_LeftBottom";
			}
			return "";
		}

		/// <summary>
		/// データ系列の初期表示数設定
		/// </summary>
		public int GetSeriesMaxNum()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			// Returns XOOq from the chart property object, or 0 when nothing is bound.
			return getChartProperty().XOOq();
		}

		/// <summary>
		/// データ系列の初期表示数設定
		/// </summary>
		public void  SetSeriesMaxNum(int i)
		{
			// This setter makes only the ThrowJSEventExcuteAllow(26) call, not the deny call used
			// by the other setters. It refreshes with UpdatePage(false) instead of reMake, and the
			// int is stored as given with no range check here.
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteAllow(26);
			getChartProperty().setMaxSeriesNum(i);
			((OZCBaseComponent) m_pComp).UpdatePage(false);
		}

		/// <summary>
		/// x 軸の数値間隔の初期値設定
		/// </summary>
		public int GetXAxisMaxTickNum()
		{
			if (m_pComp == null)
			{
				return 0;
			}
			// The tick count is read from XNOq.
			return getChartProperty().XNOq();
		}

		/// <summary>
		/// x 軸の数値間隔の初期値設定
		/// </summary>
		public void  SetXAxisMaxTickNum(int i)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// The tick count is stored through setMaxRowsNum and then reMake runs.
			getChartProperty().setMaxRowsNum(i);
			reMake();
		}

		/// <summary>
		/// 左垂直破線のオフセット取得
		/// </summary>
		public double GetLeftBorderDashOffset()
		{
			if (m_pComp == null)
			{
				return 0.0;
			}
			double tmp = 0.0;
			// The offset comes back as a double from XiMq on either component type, or 0.0 when
			// nothing is bound.
			if (m_pComp is OZPageChart)
			{
				tmp =((OZPageChart) m_pComp).XiMq();
			}
			else
			{
				tmp = ((OZChartComponent) m_pComp).XiMq();
			}
			return tmp;
		}

		/// <summary>
		/// 左垂直破線のオフセット設定
		/// </summary>
		public void  SetLeftBorderDashOffset(double f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// This double overload stores f exactly as given and then calls UpdatePage(true). The
			// string overload stores NaN for empty text and does not refresh.
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashOffsetLeft(f);
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashOffsetLeft(f);
			}
			((OZCBaseComponent) m_pComp).UpdatePage(true);
		}

		/// <summary>
		/// 上水平破線のオフセット取得
		/// </summary>
		public double GetTopBorderDashOffset()
		{
			if (m_pComp == null)
			{
				return 0.0;
			}
			double tmp = 0.0;
			if (m_pComp is OZPageChart)
			{
				// The top offset is read from XkMq.
				tmp = ((OZPageChart) m_pComp).XkMq();
			}
			else
			{
				tmp = ((OZChartComponent) m_pComp).XkMq();
			}
			return tmp;
		}

		/// <summary>
		/// 上水平破線のオフセット設定
		/// </summary>
		public void  SetTopBorderDashOffset(double f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashOffsetTop(f);
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashOffsetTop(f);
			}
			((OZCBaseComponent) m_pComp).UpdatePage(true);
		}

		/// <summary>
		/// 右垂直破線のオフセット取得
		/// </summary>
		public double GetRightBorderDashOffset()
		{
			if (m_pComp == null)
			{
				return 0.0;
			}
			double tmp = 0.0;
			if (m_pComp is OZPageChart)
			{
				// The right offset is read from XjMq.
				tmp = ((OZPageChart) m_pComp).XjMq();
			}
			else
			{
				tmp = ((OZChartComponent) m_pComp).XjMq();
			}
			return tmp;
		}

		/// <summary>
		/// 右垂直破線のオフセット設定
		/// </summary>
		public void  SetRightBorderDashOffset(double f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashOffsetRight(f);
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashOffsetRight(f);
			}
			((OZCBaseComponent) m_pComp).UpdatePage(true);
		}

		/// <summary>
		/// 下水平破線のオフセット取得
		/// </summary>
		public double GetBottomBorderDashOffset()
		{
			if (m_pComp == null)
			{
				return 0.0;
			}
			double tmp = 0.0;
			if (m_pComp is OZPageChart)
			{
				// The bottom offset is read from XhMq.
				tmp = ((OZPageChart) m_pComp).XhMq();
			}
			else
			{
				tmp = ((OZChartComponent) m_pComp).XhMq();
			}
			return tmp;
		}

		/// <summary>
		/// 下水平破線のオフセット設定
		/// </summary>
		public void  SetBottomBorderDashOffset(double f)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			if (m_pComp is OZPageChart)
			{
				((OZPageChart) m_pComp).setBorderDashOffsetBottom(f);
			}
			else
			{
				((OZChartComponent) m_pComp).setBorderDashOffsetBottom(f);
			}
			((OZCBaseComponent) m_pComp).UpdatePage(true);
		}


		/// <summary>
		/// グラデーションの方向取得
		/// </summary>
		public string GetGradientDirection()
		{
			if (m_pComp == null)
			{
				return "";
			}
			// The code is read from the component's XtMq, and only its direction part counts.
			// Reversing and centring are ignored, so 2, 6, 65538 and 65542 all give "Horizontal",
			// and code 0 ("Default") is reported as "Horizontal" too.
			int i = 0;
			if (m_pComp is OZPageChart)
			{
				i = ((OZPageChart) m_pComp).XtMq();
			}
			else
			{
				i = ((OZChartComponent) m_pComp).XtMq();
			}
			string value_Renamed = "";
			switch (i)
			{
					
				case 0: 
				case 2: 
				case 6: 
				case 65538: 
				case 65542: 
					value_Renamed = "Horizontal";
					break;

				case 1: 
				case 5: 
				case 65537: 
				case 65541: 
					value_Renamed = "Vertical";
					break;

				case 4: 
				case 8: 
				case 65540: 
				case 65544: 
					value_Renamed = "Slash";
					break;

				case 3: 
				case 7: 
				case 65539: 
				case 65543: 
					value_Renamed = "BackSlash";
					break;
			}
			return value_Renamed;
		}

		/// <summary>
		/// グラデーションの方向設定
		/// </summary>
		public void  SetGradientDirection(string str)
		{
			if (m_pComp == null)
			{
				return ;
			}
			((OZCBaseComponent) m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = CmdUtil.CMD_Check_String(str);
			if (m_pComp != null)
			{
				int i = 0;
				if (m_pComp is OZPageChart)
				{
					i = ((OZPageChart) m_pComp).XtMq();
				}
				else
				{
					i = ((OZChartComponent) m_pComp).XtMq();
				}
				int direction = 0;
				int j;
				// The current code keeps its start-position group, and only the direction is
				// replaced. Codes 1 to 4 give offset 0, 65537 to 65540 give 65536, 0 and 5 to 8
				// give 4, and 65541 to 65544 give 65540. Any other code leaves the offset at 0.
				int __value = i;
				
				if (__value == 1 || __value == 2 || __value == 3 || __value == 4)
				{
					direction = 0;
				}
				else if (__value == 65537 || __value == 65538 || __value == 65539 || __value == 65540)
				{
					direction = 65536;
				}
				else if (__value == 0 || __value == 5 || __value == 6 || __value == 7 || __value == 8)
				{
					direction = 4;
				}
				else if (__value == 65541 || __value == 65542 || __value == 65543 || __value == 65544)
				{
					direction = 65540;
				}			
				// The base code of the new direction word is added to that offset. For example, a
				// current 65542 (Right_Center_Left) has offset 65540, and "Vertical" adds 1,
				// giving 65541, Bottom_Center_Top. A current 0 ("Default") with "Horizontal" gives
				// 4 + 2 = 6, Left_Center_Right.
				j = 0;
				if (StrUtil.equals(str, "Horizontal"))
				{
					j = 2;
				}
				else if (StrUtil.equals(str, "Vertical"))
				{
					j = 1;
				}
				else if (StrUtil.equals(str, "Slash"))
				{
					j = 4;
				}
				else if (StrUtil.equals(str, "BackSlash"))
				{
					j = 3;
				}
				j = j + direction;
				// Unlike SetGradientType, the new code is written on the component itself and
				// refreshed with UpdatePage(true).
				if (m_pComp is OZPageChart)
				{
					((OZPageChart) m_pComp).setGradientType(j);
				}
				else
				{
					((OZChartComponent) m_pComp).setGradientType(j);
				}
				((OZCBaseComponent) m_pComp).UpdatePage(true);
			}
		}

		/// <summary>
		/// グラデーションの開始位置の設定取得
		/// </summary>
		public string GetGradientStartPosition()
		{
			if (m_pComp == null)
			{
				return "";
			}
			int i = 0;
			if (m_pComp is OZPageChart)
			{
				i = ((OZPageChart) m_pComp).XtMq();
			}
			else
			{
				i = ((OZChartComponent) m_pComp).XtMq();
			}
			string value_Renamed = "";
			// These four groups are the same ones SetGradientDirection uses as offsets. Codes 1 to
			// 4 are "Direct", 65537 to 65540 are "Reverse", 0 and 5 to 8 are "FromEdge", and 65541
			// to 65544 are "FromCenter". Any other code gives "".
			switch (i)
			{
					
				case 1: 
				case 2: 
				case 3: 
				case 4: 
					value_Renamed = "Direct";
					break;

				case 65537: 
				case 65538: 
				case 65539: 
				case 65540: 
					value_Renamed = "Reverse";
					break;

				case 0: 
				case 5: 
				case 6: 
				case 7: 
				case 8: 
					value_Renamed = "FromEdge";
					break;

				case 65541: 
				case 65542: 
				case 65543: 
				case 65544: 
					value_Renamed = "FromCenter";
					break;
			}
			return value_Renamed;
		}
	}
}
