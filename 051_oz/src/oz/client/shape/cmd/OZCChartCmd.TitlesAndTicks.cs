/*
 * Exposes a chart component's tick colors and types, custom series styles, value-axis ranges,
 * titles, legend settings and colors as string get/set commands. Each getter returns an empty
 * string when m_pComp is null. Otherwise it reads the property object from getChartProperty() and
 * maps stored integer codes to keywords, or doubles and colors to text. Each setter does nothing
 * without a component. Otherwise it calls the report's ThrowJSEventExcuteDeny, passes its input
 * through CMD_Check_String, writes the converted value to the chart property and ends with reMake
 * so the chart is rebuilt. Keyword setters return before writing when nothing matches, and title
 * setters also copy the text into an OZPageChart's model.
 */
using System;
using oz.client.shape;
using oz.util;

//*********************************************************
//
// class OZCChartCmd
//
//*********************************************************
using OZUtil = zyuZ;
using OZString = JavaStringMethods;
using OZStringUtil = JavaStringMethods;

namespace oz.client.shape.cmd
{
	partial class OZCChartCmd : OZCCompCmd
	{
		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisLeftBaseLineColor
		//-----------------------------------------------------
		public void SetYAxisLeftBaseLineColor(string str)
		{
			// Without an attached component there is nothing to change, so the setter leaves all
			// state alone and skips reMake as well.
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// The value returned by CMD_Check_String replaces the raw argument, so every later
			// step sees only that returned text.
			str = OZUtil.CMD_Check_String(str);
			// OZCDC.RGBFromString turns the text into a color, the reverse of the RGBToString used
			// by the getters, and it is stored as the left Y-axis base-line color.
			getChartProperty().setYBaseLineLColor(OZCDC.RGBFromString(str));
			// reMake runs after the property write so the rebuild sees the new value; every setter
			// here that reaches its write ends this way.
			reMake();            
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisRightOriginLineColor
		//-----------------------------------------------------
		public string GetYAxisRightOriginLineColor()
		{
			// This is the guard all getters share: with no component they return an empty string
			// instead of touching getChartProperty().
			if (m_pComp == null)
				return "";

			// The right-origin color is read through X8Qq and formatted by RGBToString;
			// SetYAxisRightOriginLineColor below writes the same setting through
			// setYOriginRTickColor.
			return OZCDC.RGBToString(getChartProperty().X8Qq());
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisRightOriginLineColor
		//-----------------------------------------------------
		public void SetYAxisRightOriginLineColor(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// The parsed color is stored through setYOriginRTickColor, the setter paired with the
			// X8Qq read above.
			getChartProperty().setYOriginRTickColor(OZCDC.RGBFromString(str));
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisRightBaseLineColor
		//-----------------------------------------------------
		public string GetYAxisRightBaseLineColor()
		{
			if (m_pComp == null)
				return "";

            // Reads the right base-line color through XNQq, the counterpart of setYBaseLineRColor
            // used by the setter below.
            return OZCDC.RGBToString(getChartProperty().XNQq());
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisRightBaseLineColor
		//-----------------------------------------------------
		public void SetYAxisRightBaseLineColor(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// Only the right base line changes here; the left one is set separately through
			// setYBaseLineLColor.
			getChartProperty().setYBaseLineRColor(OZCDC.RGBFromString(str));
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getZAxisMainTickColor
		//-----------------------------------------------------
		public string GetZAxisMainTickColor()
		{
			if (m_pComp == null)
				return "";

			// The Z-axis main tick color comes from XqRq and is formatted by RGBToString;
			// setZMainTickColor writes it.
			return OZCDC.RGBToString(getChartProperty().XqRq());
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setZAxisMainTickColor
		//-----------------------------------------------------
		public void SetZAxisMainTickColor(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// Main and sub tick colors on the Z axis are independent settings, each with its own
			// setter.
			getChartProperty().setZMainTickColor(OZCDC.RGBFromString(str));
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getZAxisSubTickColor
		//-----------------------------------------------------
		public string GetZAxisSubTickColor()
		{
			if (m_pComp == null)
				return "";

			// Reads the Z-axis sub tick color through XvRq, the counterpart of setZSubTickColor.
			return OZCDC.RGBToString(getChartProperty().XvRq());
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setZAxisSubTickColor
		//-----------------------------------------------------
		public void SetZAxisSubTickColor(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// The color is parsed from the checked text and stored as the Z sub tick color before
			// the rebuild.
			getChartProperty().setZSubTickColor(OZCDC.RGBFromString(str));
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getChartCustomStyles
		//-----------------------------------------------------
		public string GetChartCustomStyles()
		{
			if (m_pComp == null)
				return "";

            // Each list entry is a numeric style code held as text, and _ttoi parses it for the
            // switch below.
            OZList<string> list = getChartProperty().XUNq();

			// With an empty list the loop never runs and the method returns an empty string.
			int count = list.GetCount();

			System.Text.StringBuilder buffer = new System.Text.StringBuilder();

			string strStyle = "";

			// Builds a list separated by a comma and a space; for example, entries "1" and "71"
			// give "Bar, Bar_3D".
			for (int i = 0; i < count; i++)
			{
				// The separator goes before every entry except the first, so no leading or
				// trailing ", " appears.
				if (i > 0)
					buffer.Append(", ");

				// Several codes share a name: 41 and 71 both read as Bar_3D, 242 and 272 as
				// Cylinder_3D, 244 and 274 as Cone_3D, and 246 and 276 as Pyramid_3D.
				// SetChartCustomStyles only ever writes the second code of each pair.
				switch (OZUtil._ttoi(list.get(i)))
				{
					// Code 0 maps to the OZLINE constant rather than a literal, the same constant
					// the setter compares against.
					case 0:
						strStyle = OZLINE;
						break;

					case 2:
						strStyle = "Point";
						break;

					case 5:
						strStyle = "Line_NoPoint";
						break;

					case 1:
						strStyle = "Bar";
						break;

					case 4:
						strStyle = "Area";
						break;

					case 8:
						strStyle = "Step";
						break;

					case 40:
						strStyle = "Line_3D";
						break;

					case 44:
						strStyle = "Area_3D";
						break;

					case 41:
					case 71:
						strStyle = "Bar_3D";
						break;

					case 242:
					case 272:
						strStyle ="Cylinder_3D";
						break;

					case 244:
					case 274:
						strStyle = "Cone_3D";
						break;

					case 246:
					case 276:
						strStyle ="Pyramid_3D";
						break;
				}

				// The chosen name is appended after the separator, once per list entry.
				buffer.Append(strStyle);
			}

			return buffer.ToString();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setChartCustomStyles
		//-----------------------------------------------------
		public void SetChartCustomStyles(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// From here on, only the checked text is used to build the style codes.
			str = OZUtil.CMD_Check_String(str);

			string strStyles = str;

            // The style names are split with a comma delimiter. Each piece is trimmed, and pieces
            // left empty are dropped, so "Bar,,Area" yields just two codes.
            string[] strArray = StringUtil.split(",", strStyles);

			int count = strArray.Length;

			System.Text.StringBuilder buffer = new System.Text.StringBuilder();
			
			// first keeps the separator off the first kept piece; it is tested after the empty
			// check, so dropped pieces never add a separator.
			bool first = true;

			for (int i = 0; i < count; i++)
			{
				strArray[i] = OZUtil.Trim(strArray[i]);

				// After trimming, a blank or whitespace-only piece has length zero and is skipped,
				// with no code and no separator.
				if (OZString.length(strArray[i]) == 0)
					continue;

				if (first)
				{
					first = false;
				}

				else
				{
					// Kept codes are joined with this multi-character separator string, not
					// commas; the getter reads the stored styles back as a list instead of this
					// joined text.
					buffer.Append("#%$oz*&^");
				}

				int styleInt;

				// Names are matched with OZString.equals against fixed spellings rather than
				// CompareNoCase as in the keyword setters. Bar_3D, Cylinder_3D, Cone_3D and
				// Pyramid_3D store 71, 272, 274 and 276.
				if (OZString.equals(strArray[i], OZLINE))
					styleInt = 0;

				else if (OZString.equals(strArray[i], "Point"))
					styleInt = 2;

				else if (OZString.equals(strArray[i], "Line_NoPoint"))
					styleInt = 5;

				else if (OZString.equals(strArray[i], "Bar"))
					styleInt = 1;

				else if (OZString.equals(strArray[i], "Area"))
					styleInt = 4;

				else if (OZString.equals(strArray[i], "Step"))
					styleInt = 8;

				else if (OZString.equals(strArray[i], "Line_3D"))
					styleInt = 40;

				else if (OZString.equals(strArray[i],"Area_3D"))
					styleInt = 44;

				else if (OZString.equals(strArray[i],"Bar_3D"))
					styleInt = 71;

				else if (OZString.equals(strArray[i],"Cylinder_3D"))
					styleInt = 272;

				else if (OZString.equals(strArray[i],"Cone_3D"))
					styleInt = 274;

				else if (OZString.equals(strArray[i],"Pyramid_3D"))
					styleInt = 276;

				else
					styleInt = -1;

				// Unrecognized names are not dropped but stored as -1, so "Bar, Foo" becomes "1",
				// the separator, then "-1".
				buffer.Append(OZUtil._toString<int>(styleInt));
			}

			// The whole joined string replaces the stored custom style in one call; input with no
			// non-empty pieces stores an empty string.
			getChartProperty().setCustomStyle(buffer.ToString());
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getXAxisMainTickType
		//-----------------------------------------------------
		public string GetXAxisMainTickType()
		{
			if (m_pComp == null)
				return "";

			// X-axis main tick codes are 1 through 4 for In, Out, All and None; any other value,
			// including 0, reaches the empty return at the end.
			int tick = getChartProperty().XqQq();

			switch (tick)
			{
				case 1:
					return "In";

				case 2:
					return "Out";

                case 3:
					return "All";

                case 4:
					return "None";
			}

			return "";
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setXAxisMainTickType
		//-----------------------------------------------------
		public void SetXAxisMainTickType(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			int tick;

            // Keywords match case-insensitively, so "out" stores 2; unknown text returns here
            // before any write or reMake.
            if (OZUtil.CompareNoCase(str, "In") == 0)
                tick = 1;

            else if (OZUtil.CompareNoCase(str, "Out") == 0)
                tick = 2;

            else if (OZUtil.CompareNoCase(str, "All") == 0)
                tick = 3;

            else if (OZUtil.CompareNoCase(str, "None") == 0)
                tick = 4;
            else
                return;

			// Only a matched keyword reaches this write, so the stored code stays within 1 to 4.
			getChartProperty().setXMainTickType(tick);
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getXAxisSubTickType
		//-----------------------------------------------------
		public string GetXAxisSubTickType()
		{
			if (m_pComp == null)
				return "";

			// The X sub tick type is read through XyQq and uses the same 1 to 4 code table as the
			// main tick type.
			int tick = getChartProperty().XyQq();

			switch (tick)
			{
				case 1:
					return "In";

				case 2:
					return "Out";

				case 3:
					return "All";

				case 4:
					return "None";					
			}

			return "";
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setXAxisSubTickType
		//----------------------------------------------------
		public void SetXAxisSubTickType(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			int tick;
            // Same case-insensitive keyword table as the main tick setter; unknown text leaves the
            // sub tick type unchanged.
            if (OZUtil.CompareNoCase(str, "In") == 0)
                tick = 1;

            else if (OZUtil.CompareNoCase(str, "Out") == 0)
                tick = 2;

            else if (OZUtil.CompareNoCase(str, "All") == 0)
                tick = 3;

            else if (OZUtil.CompareNoCase(str, "None") == 0)
                tick = 4;
            else
                return;

			// Stores the sub tick code through setXSubTickType, the counterpart of XyQq above.
			getChartProperty().setXSubTickType(tick);
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getBarSeriesGap
		//-----------------------------------------------------
		public string GetBarSeriesGap()
		{
			if (m_pComp == null)
				return "";

			// The inner bar gap is held as a double and read through X8Nq.
			double val = getChartProperty().X8Nq();

			// -3.65441351e+08 is the value SetBarSeriesGap stores for empty input, so it is
			// reported back as an empty string and the pair round-trips.
			if (val == -3.65441351e+08)
				return "";

			// Any other gap is formatted as text by _toJavaString.
			return OZUtil._toJavaString(val);
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setBarSeriesGap
		//-----------------------------------------------------
		public void SetBarSeriesGap(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			string strVal = str;

			// Empty input stores the negative marker. The Y-axis gap and minimum setters use the
			// positive one, so each setter's sign must match its getter's test.
			if (OZString.equals(strVal, ""))
				getChartProperty().setGapInnerBar(-3.65441351e+08);

			else
				getChartProperty().setGapInnerBar(OZUtil._ttof(strVal));

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisMainTickType
		//-----------------------------------------------------
		public string GetYAxisMainTickType()
		{
			if (m_pComp == null)
				return "";

			// The Y main tick type is read through X2Qq with codes 1 to 4 for In, Out, All and
			// None.
			int tick = getChartProperty().X2Qq();

			switch (tick)
			{
				case 1:
					return "In";

				case 2:
					return "Out";

				case 3:
					return "All";

				case 4:
					return "None";
			}

			return "";
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisMainTickType
		//-----------------------------------------------------
		public void SetYAxisMainTickType(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			int tick;

			// Case-insensitive match; for example, "ALL" stores 3, while unknown text returns
			// without writing or rebuilding.
			if (OZUtil.CompareNoCase(str, "In") == 0)
				tick = 1;

			else if (OZUtil.CompareNoCase(str, "Out") == 0)
				tick = 2;

			else if (OZUtil.CompareNoCase(str, "All") == 0)
				tick = 3;

			else if (OZUtil.CompareNoCase(str, "None") == 0)
				tick = 4;
			else
				return;

			getChartProperty().setYMainTickType(tick);
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisSubTickType
		//-----------------------------------------------------
		public string GetYAxisSubTickType()
		{
			if (m_pComp == null)
				return "";

			// The Y sub tick type is read through XjRq with the same four codes.
			int tick = getChartProperty().XjRq();

			switch (tick)
			{
				case 1:
					return "In";

				case 2:
					return "Out";

				case 3:
					return "All";

				case 4:
					return "None";
			}

			return "";
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisSubTickType
		//-----------------------------------------------------
		public void SetYAxisSubTickType(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			int tick;
			// Mirrors the Y main tick setter but writes through setYSubTickType.
			if (OZUtil.CompareNoCase(str, "In") == 0)
				tick = 1;

			else if (OZUtil.CompareNoCase(str, "Out") == 0)
				tick = 2;

			else if (OZUtil.CompareNoCase(str, "All") == 0)
				tick = 3;

			else if (OZUtil.CompareNoCase(str, "None") == 0)
				tick = 4;
			else
				return;

			getChartProperty().setYSubTickType(tick);
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisLeftValueGap
		//-----------------------------------------------------
		public string GetYAxisLeftValueGap()
		{
			if (m_pComp == null)
				return "";

			// The left value gap uses the positive marker 3.65441351e+08 for the empty setting,
			// unlike the bar gap's negative one.
			double val = getChartProperty().XSQq();

			if (val == 3.65441351e+08)
				return "";

			// Any gap other than the marker is returned as formatted text.
			return OZUtil._toJavaString(val);
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisLeftValueGap
		//-----------------------------------------------------
		public void SetYAxisLeftValueGap(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);


			string strVal = str;

			// Empty text stores the positive marker, which GetYAxisLeftValueGap reports back as
			// "".
			if (OZString.equals(strVal, ""))
				getChartProperty().setYGap_L(3.65441351e+08);

			else
				getChartProperty().setYGap_L(OZUtil._ttof(strVal));

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisRightValueGap
		//-----------------------------------------------------
		public string GetYAxisRightValueGap()
		{
			if (m_pComp == null)
				return "";

			// The right value gap is read through XTQq and tested against the same positive marker
			// as the left gap.
			double val = getChartProperty().XTQq();

			if (val == 3.65441351e+08)
				return "";

			return OZUtil._toJavaString(val);
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisRightValueGap
		//-----------------------------------------------------
		public void SetYAxisRightValueGap(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);


			string strVal = str;

			// Empty input stores the positive marker through setYGap_R; any other text is parsed
			// with _ttof.
			if (OZString.equals(strVal, ""))
				getChartProperty().setYGap_R(3.65441351e+08);

			else
				getChartProperty().setYGap_R(OZUtil._ttof(strVal));

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisRightValueMin
		//-----------------------------------------------------
		public string GetYAxisRightValueMin()
		{
			if (m_pComp == null)
				return "";

			// The right minimum uses the positive marker for the empty setting, matching the
			// value-gap getters.
			double val = getChartProperty().XIQq();

			if (val == 3.65441351e+08)
				return "";

			return OZUtil._toJavaString(val);
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisRightValueMin
		//-----------------------------------------------------
		public void SetYAxisRightValueMin(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			// Here the checked text goes into strVal and is copied to strVal2; the empty test and
			// the parse both use that copy.
			string strVal = OZUtil.CMD_Check_String(str);

			string strVal2 = strVal;

			// Empty text stores the positive marker, which the getter above turns back into "".
			if (OZString.equals(strVal2, ""))
				getChartProperty().setYAxisMin2(3.65441351e+08);

			else
				getChartProperty().setYAxisMin2(OZUtil._ttof(strVal2));

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisLeftValueMax
		//-----------------------------------------------------
		public string GetYAxisLeftValueMax()
		{
			if (m_pComp == null)
				return "";

			// Maximum values use the negative marker for the empty setting, the opposite sign from
			// the minimum and the gaps.
			double val = getChartProperty().XFQq();

			if (val == -3.65441351e+08)
				return "";

			return OZUtil._toJavaString(val);
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisLeftValueMax
		//-----------------------------------------------------
		public void SetYAxisLeftValueMax(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			string strVal = str;

			// Empty input stores the negative marker through setYAxisMax; otherwise the parsed
			// value of str is stored, which is the same text as strVal.
			if (OZString.equals(strVal, ""))
				getChartProperty().setYAxisMax(-3.65441351e+08);

			else
				getChartProperty().setYAxisMax(OZUtil._ttof(str));

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisRightValueMax
		//-----------------------------------------------------
		public string GetYAxisRightValueMax()
		{
			if (m_pComp == null)
				return "";

			// The right maximum is read through XGQq and shares the negative marker with the left
			// maximum.
			double val = getChartProperty().XGQq();

			if (val == -3.65441351e+08)
				return "";

			return OZUtil._toJavaString(val);
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisRightValueMax
		//-----------------------------------------------------
		public void SetYAxisRightValueMax(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			string strVal = str;

			// The right maximum is written through setYAxisMax2; the left one uses setYAxisMax.
			if (OZString.equals(strVal, ""))
				getChartProperty().setYAxisMax2(-3.65441351e+08);

			else
				getChartProperty().setYAxisMax2(OZUtil._ttof(str));

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisLeftValueOrigin
		//-----------------------------------------------------
		public string GetYAxisLeftValueOrigin()
		{
			if (m_pComp == null)
				return "";

			// An origin is either a number or one of two keywords: the positive marker reads as
			// "MIN" and the negative marker as "MAX".
			double origin = getChartProperty().XVOq();
			if (origin == 3.65441351e+08)
				return "MIN";

			if (origin == -3.65441351e+08)
				return "MAX";

			// Any other origin, such as 50, is returned as formatted text from _toJavaString.
			return OZUtil._toJavaString(origin);
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisLeftValueOrigin
		//-----------------------------------------------------
		public void SetYAxisLeftValueOrigin(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			string strVal = str;

			// MIN and MAX are matched with OZString.equals; anything else, an empty string
			// included, goes to _ttof as a number.
			if (OZString.equals(strVal, "MIN"))
				getChartProperty().setOrigin_L(3.65441351e+08);

			else if (OZString.equals(strVal, "MAX"))
				getChartProperty().setOrigin_L(-3.65441351e+08);
			else
				getChartProperty().setOrigin_L(OZUtil._ttof(strVal));

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisLeftValueBaseLine
		//-----------------------------------------------------
		public string GetYAxisLeftValueBaseLine()
		{
			if (m_pComp == null)
				return "";

			// The base line uses the same encoding as the origin: positive marker for MIN,
			// negative marker for MAX, otherwise a number.
			double baseLine = getChartProperty().XqNq();
			string rval = "";
			if (baseLine == 3.65441351e+08)
				rval = "MIN";
			else
				if (baseLine == -3.65441351e+08)
				rval = "MAX";
			else
				rval = OZUtil._toJavaString(baseLine);

			// rval always holds one of the three branches' results when returned.
			return rval;
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisLeftValueBaseLine
		//-----------------------------------------------------
		public void SetYAxisLeftValueBaseLine(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			string strVal = str;

			// Mirrors SetYAxisLeftValueOrigin's keyword mapping but stores through setBaseLine_L.
			if (OZString.equals(strVal, "MIN"))
				getChartProperty().setBaseLine_L(3.65441351e+08);

			else if (OZString.equals(strVal, "MAX"))
				getChartProperty().setBaseLine_L(-3.65441351e+08);

			else
				getChartProperty().setBaseLine_L(OZUtil._ttof(strVal));

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisRightValueOrigin
		//-----------------------------------------------------
		public string GetYAxisRightValueOrigin()
		{
			if (m_pComp == null)
				return "";

			// The right origin is read through XWOq and decoded with the same MIN and MAX markers
			// as the left origin.
			double origin = getChartProperty().XWOq();
			string rval = "";
			if (origin == 3.65441351e+08)
				rval = "MIN";
			else
				if (origin == -3.65441351e+08)
				rval = "MAX";
			else
				rval = OZUtil._toJavaString(origin);

			return rval;
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisRightValueOrigin
		//-----------------------------------------------------
		public void SetYAxisRightValueOrigin(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			string strVal = str;
			// Keyword and number handling match the left origin setter; the value is stored
			// through setOrigin_R.
			if (OZString.equals(strVal, "MIN"))
				getChartProperty().setOrigin_R(3.65441351e+08);

			else if (OZString.equals(strVal, "MAX"))
				getChartProperty().setOrigin_R(-3.65441351e+08);

			else
				getChartProperty().setOrigin_R(OZUtil._ttof(strVal));

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisRightValueBaseLine
		//-----------------------------------------------------
		public string GetYAxisRightValueBaseLine()
		{
			if (m_pComp == null)
				return "";

			// The right base line is read through XrNq and decoded with the same MIN and MAX
			// markers.
			double baseLine = getChartProperty().XrNq();
			string rval = "";
			if (baseLine == 3.65441351e+08)
				rval = "MIN";
			else
				if (baseLine == -3.65441351e+08)
				rval = "MAX";
			else
				rval = OZUtil._toJavaString(baseLine);

			return rval;
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisRightValueBaseLine
		//-----------------------------------------------------
		public void SetYAxisRightValueBaseLine(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			string strVal = str;

			// Writes through setBaseLine_R with the same MIN, MAX or parsed-number mapping.
			if (OZString.equals(strVal, "MIN"))
				getChartProperty().setBaseLine_R(3.65441351e+08);

			else if (OZString.equals(strVal, "MAX"))
				getChartProperty().setBaseLine_R(-3.65441351e+08);

			else
				getChartProperty().setBaseLine_R(OZUtil._ttof(strVal));

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getZAxisMainTickType
		//-----------------------------------------------------
		public string GetZAxisMainTickType()
		{
			if (m_pComp == null)
				return "";

			// The Z main tick type is read through XsRq and shares the 1 to 4 code table with the
			// X and Y axes.
			int tick = getChartProperty().XsRq();

			switch (tick)
			{
				case 1:
					return "In";

				case 2:
					return "Out";

				case 3:
					return "All";

				case 4:
					return "None";
			}

			return "";
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setZAxisMainTickType
		//-----------------------------------------------------
		public void SetZAxisMainTickType(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			int tick;

			// Case-insensitive keyword match; unknown text returns without writing or calling
			// reMake.
			if (OZUtil.CompareNoCase(str, "In") == 0)
				tick = 1;

			else if (OZUtil.CompareNoCase(str, "Out") == 0)
				tick = 2;

			else if (OZUtil.CompareNoCase(str, "All") == 0)
				tick = 3;

			else if (OZUtil.CompareNoCase(str, "None") == 0)
				tick = 4;
			else
				return;

			getChartProperty().setZMainTickType(tick);
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getZAxisSubTickType
		//-----------------------------------------------------
		public string GetZAxisSubTickType()
		{
			if (m_pComp == null)
				return "";

			// The Z sub tick type is read through XxRq, with any code outside 1 to 4 reported as
			// "".
			int tick = getChartProperty().XxRq();

			switch (tick)
			{
				case 1:
					return "In";

				case 2:
					return "Out";

				case 3:
					return "All";

				case 4:
					return "None";
			}

			return "";
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setZAxisSubTickType
		//-----------------------------------------------------
		public void SetZAxisSubTickType(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			int tick;
			// Same keyword table as the Z main tick setter, stored through setZSubTickType.
			if (OZUtil.CompareNoCase(str, "In") == 0)
				tick = 1;

			else if (OZUtil.CompareNoCase(str, "Out") == 0)
				tick = 2;

			else if (OZUtil.CompareNoCase(str, "All") == 0)
				tick = 3;

			else if (OZUtil.CompareNoCase(str, "None") == 0)
				tick = 4;
			else
				return;

			getChartProperty().setZSubTickType(tick);
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getTopTitle
		//-----------------------------------------------------
		public string GetTopTitle()
		{
			if (m_pComp == null)
				return "";

			// Only the chart property's copy is read; the OZPageChart model that the setter also
			// updates is not consulted.
			return getChartProperty().getTitle();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setTopTitle
		//-----------------------------------------------------
		public void SetTopTitle(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// The title is stored on the chart property first, for every component type.
			getChartProperty().setTitle(str);

			// When the component is an OZPageChart, the same text also goes into the model
			// returned by XbYq().getModel(), so both copies agree.
			if (m_pComp is OZPageChart)
				((OZPageChart)m_pComp).XbYq().getModel().setTitle(str);

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getBottomTitle
		//-----------------------------------------------------
		public string GetBottomTitle()
		{
			if (m_pComp == null)
				return "";

			// The bottom title is read through XANq on the chart property.
			return getChartProperty().XANq();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setBottomTitle
		//-----------------------------------------------------
		public void SetBottomTitle(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// Stored through setBottomTitle on both the chart property and, for OZPageChart, its
			// model.
			getChartProperty().setBottomTitle(str);

			if (m_pComp is OZPageChart)
				((OZPageChart)m_pComp).XbYq().getModel().setBottomTitle(str);

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getXAxisRightTitle
		//-----------------------------------------------------
		public string GetXAxisRightTitle()
		{
			if (m_pComp == null)
				return "";

			// The X-axis right title is read through XkQq.
			return getChartProperty().XkQq();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setXAxisRightTitle
		//-----------------------------------------------------
		public void SetXAxisRightTitle(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// The chart property setter is setXItemTitle while the page model's is setXTitle; both
			// receive the same text.
			getChartProperty().setXItemTitle(str);

			if (m_pComp is OZPageChart)
				((OZPageChart)m_pComp).XbYq().getModel().setXTitle(str);

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getXAxisBottomTitle
		//-----------------------------------------------------
		public string GetXAxisBottomTitle()
		{
			if (m_pComp == null)
				return "";

			// The X-axis bottom title is read through XlQq.
			return getChartProperty().XlQq();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setXAxisBottomTitle
		//-----------------------------------------------------
		public void SetXAxisBottomTitle(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// Paired writes: setXItemTitle2 on the property and setXTitle2 on the OZPageChart
			// model.
			getChartProperty().setXItemTitle2(str);

			if (m_pComp is OZPageChart)
				((OZPageChart)m_pComp).XbYq().getModel().setXTitle2(str);

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisLeftTopTitle
		//-----------------------------------------------------
		public string GetYAxisLeftTopTitle()
		{
			if (m_pComp == null)
				return "";

			// The Y-axis left top title is read through XbRq.
			return getChartProperty().XbRq();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisLeftTopTitle
		//-----------------------------------------------------
		public void SetYAxisLeftTopTitle(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// setYSeriesTitle on the property corresponds to setYTitle_L on the OZPageChart model.
			getChartProperty().setYSeriesTitle(str);

			if (m_pComp is OZPageChart)
				((OZPageChart)m_pComp).XbYq().getModel().setYTitle_L(str);

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisRightTopTitle
		//-----------------------------------------------------
		public string GetYAxisRightTopTitle()
		{
			if (m_pComp == null)
				return "";

			// The Y-axis right top title is read through XcRq.
			return getChartProperty().XcRq();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisRightTopTitle
		//-----------------------------------------------------
		public void SetYAxisRightTopTitle(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// setYSeriesTitle2 on the property corresponds to setYTitle_R on the model.
			getChartProperty().setYSeriesTitle2(str);

			if (m_pComp is OZPageChart)
				((OZPageChart)m_pComp).XbYq().getModel().setYTitle_R(str);

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisLeftTitle
		//-----------------------------------------------------
		public string GetYAxisLeftTitle()
		{
			if (m_pComp == null)
				return "";

			// The Y-axis left title is read through XdRq.
			return getChartProperty().XdRq();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisLeftTitle
		//-----------------------------------------------------
		public void SetYAxisLeftTitle(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// setYSeriesTitle3 on the property corresponds to setYTitle_L2 on the model.
			getChartProperty().setYSeriesTitle3(str);

			if (m_pComp is OZPageChart)
				((OZPageChart)m_pComp).XbYq().getModel().setYTitle_L2(str);

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getYAxisRightTitle
		//-----------------------------------------------------
		public string GetYAxisRightTitle()
		{
			if (m_pComp == null)
				return "";

			// The Y-axis right title is read through XeRq.
			return getChartProperty().XeRq();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setYAxisRightTitle
		//-----------------------------------------------------
		public void SetYAxisRightTitle(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// setYSeriesTitle4 on the property corresponds to setYTitle_R2 on the model.
			getChartProperty().setYSeriesTitle4(str);

			if (m_pComp is OZPageChart)
				((OZPageChart)m_pComp).XbYq().getModel().setYTitle_R2(str);

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getLegendRect_LineColor
		//-----------------------------------------------------
		public string GetLegendRect_LineColor()
		{
			if (m_pComp == null)
				return "";

			// The legend frame color is read through XyOq and formatted by RGBToString.
			return OZCDC.RGBToString(getChartProperty().XyOq());

		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setLegendRect_LineColor
		//-----------------------------------------------------
		public void SetLegendRect_LineColor(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// The line color is stored as the legend frame color through setLegendRect_FrameColor.
			getChartProperty().setLegendRect_FrameColor(OZCDC.RGBFromString(str));
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getLegendRect_BackColor
		//-----------------------------------------------------
		public string GetLegendRect_BackColor()
		{
			if (m_pComp == null)
				return "";

			// The legend background color is read through XwOq.
			return OZCDC.RGBToString(getChartProperty().XwOq());
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setLegendRect_BackColor
		//-----------------------------------------------------
		public void SetLegendRect_BackColor(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// The parsed color becomes the legend background through setLegendRect_BGColor.
			getChartProperty().setLegendRect_BGColor(OZCDC.RGBFromString(str));
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getChartBackColor
		//-----------------------------------------------------
		public string GetChartBackColor()
		{
			if (m_pComp == null)
				return "";

			// The chart background color is read through XuNq.
			return OZCDC.RGBToString(getChartProperty().XuNq());
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setChartBackColor
		//-----------------------------------------------------
		public void SetChartBackColor(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// The parsed color is stored through setBGColorColor, the counterpart of XuNq.
			getChartProperty().setBGColorColor(OZCDC.RGBFromString(str));
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getLegendPosition
		//-----------------------------------------------------
		public string GetLegendPosition()
		{
			if (m_pComp == null)
				return "";

			// Legend positions are coded 1 to 4 for Left, Top, Right and Bottom; other values read
			// as "".
			int pos = getChartProperty().XvOq();

			switch (pos)
			{
				case 1:
					return "Left";

				case 2:
					return "Top";

				case 3:
					return "Right";

				case 4:
					return "Bottom";
			}

			return "";
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setLegendPosition
		//-----------------------------------------------------
		public void SetLegendPosition(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			string strPos = str;

			int pos;

			// Case-insensitive match; for example, "bottom" stores 4, and unknown text returns
			// without writing.
			if (OZUtil.CompareNoCase(strPos, "Left") == 0)
				pos = 1;

			else if (OZUtil.CompareNoCase(strPos, "Top") == 0)
				pos = 2;

			else if (OZUtil.CompareNoCase(strPos, "Right") == 0)
				pos = 3;

			else if (OZUtil.CompareNoCase(strPos, "Bottom") == 0)
				pos = 4;
			else
				return;

			getChartProperty().setLegendPos(pos);
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getLegendTitle
		//-----------------------------------------------------
		public string GetLegendTitle()
		{
			if (m_pComp == null)
				return "";

			// The legend title is read only from the chart property through XGOq.
			return getChartProperty().XGOq();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setLegendTitle
		//-----------------------------------------------------
		public void SetLegendTitle(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);
			// As with the chart titles, an OZPageChart's model receives the same legend title.
			getChartProperty().setLegendTitle(str);

			if (m_pComp is OZPageChart)
				((OZPageChart)m_pComp).XbYq().getModel().setLegendTitle(str);

			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getDataStringPosition
		//-----------------------------------------------------
		public string GetDataStringPosition()
		{
			if (m_pComp == null)
				return "";

			// Data label positions run from 0 to 10. 0 is Default, 1 to 9 are the rows Top, Center
			// and Bottom, each split into Upper, Middle and Lower in that order, and 10 is
			// ShowWithLinkLine; for example, 5 is CenterMiddle.
			int pos = getChartProperty().X2Nq();

			switch (pos)
			{
				case 0:
					return "Default";

				case 1:
					return "TopUpper";

				case 2:
					return "TopMiddle";

				case 3:
					return "TopLower";

				case 4:
					return "CenterUpper";

				case 5:
					return "CenterMiddle";

				case 6:
					return "CenterLower";

				case 7:
					return "BottomUpper";

				case 8:
					return "BottomMiddle";

				case 9:
					return "BottomLower";

				case 10:
					return "ShowWithLinkLine";
			}

			return "";
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setDataStringPosition
		//-----------------------------------------------------
		public void SetDataStringPosition(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			string strPos = str;

			int pos;
			// The setter uses the same table, matched case-insensitively; text outside it returns
			// without changing the position.
			if (OZUtil.CompareNoCase(strPos, "Default") == 0)
				pos = 0;

			else if (OZUtil.CompareNoCase(strPos, "TopUpper") == 0)
				pos = 1;

			else if (OZUtil.CompareNoCase(strPos, "TopMiddle") == 0)
				pos = 2;

			else if (OZUtil.CompareNoCase(strPos, "TopLower") == 0)
				pos = 3;

			else if (OZUtil.CompareNoCase(strPos, "CenterUpper") == 0)
				pos = 4;

			else if (OZUtil.CompareNoCase(strPos, "CenterMiddle") == 0)
				pos = 5;

			else if (OZUtil.CompareNoCase(strPos, "CenterLower") == 0)
				pos = 6;

			else if (OZUtil.CompareNoCase(strPos, "BottomUpper") == 0)
				pos = 7;

			else if (OZUtil.CompareNoCase(strPos, "BottomMiddle") == 0)
				pos = 8;

			else if (OZUtil.CompareNoCase(strPos, "BottomLower") == 0)
				pos = 9;

			else if (OZUtil.CompareNoCase(strPos, "ShowWithLinkLine") == 0)
				pos = 10;
			else
				return;

			getChartProperty().setDataStringPos(pos);
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getCustom_Bar_Type
		//-----------------------------------------------------
		public string GetCustom_Bar_Type()
		{
			if (m_pComp == null)
				return "";

			// Only codes 1 (BundleBar) and 2 (CumulativeBar) have names; any other value reads as
			// "".
			int barType = getChartProperty().XPNq();

			switch (barType)
			{
				case 1:
					return "BundleBar";

				case 2:
					return "CumulativeBar";
			}

			return "";
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setCustom_Bar_Type
		//-----------------------------------------------------
		public void SetCustom_Bar_Type(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			string strBarType = str;

			int barType;

			// Case-insensitive match against the two bar type names; anything else returns before
			// the write.
			if (OZUtil.CompareNoCase(strBarType, "BundleBar") == 0)
				barType = 1;

			else if (OZUtil.CompareNoCase(strBarType, "CumulativeBar") == 0)
				barType = 2;
			else
				return;
			getChartProperty().setCustomBarType(barType);
			reMake();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getChartColor
		//-----------------------------------------------------
		public string GetChartColor()
		{
			// Alias that returns exactly what GetChartColors returns.
			return GetChartColors();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setChartColor
		//-----------------------------------------------------
		public void SetChartColor(string str)
		{
			// Alias that forwards to SetChartColors, so both names follow the same rules.
			SetChartColors(str);
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// getChartColors
		//-----------------------------------------------------
		public string GetChartColors()
		{
			if (m_pComp == null)
				return "";

            // The color table is returned as the stored string, without RGB conversion.
            return getChartProperty().XJNq();
		}

		//----------------------------------------	
		//
		//  OZCChartCmd
		//
		//-----------------------------------------------------
		// setChartColors
		//-----------------------------------------------------
		public void SetChartColors(string str)
		{
			if (m_pComp == null)
				return;

			((OZCBaseComponent)m_pComp).getReport().ThrowJSEventExcuteDeny(832);
			str = OZUtil.CMD_Check_String(str);

			string strColors = str;

			
			// An empty string leaves the existing color table unchanged; otherwise the whole table
			// string is replaced.
			if (OZString.length(strColors) > 0)
				getChartProperty().setColorTableString(str);

			// reMake runs even when the color table was left unchanged.
			reMake();
		}
	}
}
