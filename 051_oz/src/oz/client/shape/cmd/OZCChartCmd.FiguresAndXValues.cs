/*
 * Exposes a chart component's line figures, area fill patterns, mark shapes, legend and pie or
 * gauge layout options, and X-axis scale settings as getter and setter pairs that read and write
 * through getChartProperty(). Getters return a neutral value ("", 0 or false) when m_pComp is
 * null. Otherwise they turn stored integer codes, doubles or colours into text. Setters follow one
 * order: return if m_pComp is null, call ThrowJSEventExcuteDeny(832) on the component's xmjbQ,
 * pass string arguments through zyuZ.CMD_Check_String, convert and store the value, then call
 * reMake() so the chart is rebuilt from the new property. The name-list setters for area figures,
 * mark figures and pie or gauge positions return at the first unrecognised name, without storing
 * anything or rebuilding.
 */
using System;
using oz.client.util;
using System.Text;
using vc = zyuZ;

namespace oz.client.shape.cmd
{
	internal partial class OZCChartCmd : OZCCompCmd
	{
		#region properties cmd
        
		//------------------------------------
		//コンポーネントプロパティ
		//------------------------------------
//コンポーネントプロパティ

		public string GetChartLineFigures()
		{
			// Builds a text list of the line points held in xFpbQ. Each zajZ adds its xT3Q and
			// xU3Q values joined by one space, and points are separated by ", ", giving the form
			// "x1 y1, x2 y2", which SetChartLineFigures parses. A null list or an empty list both
			// give "".
			if(m_pComp == null) return "";

			zajZ tmp_PointF = null;
			string Result = "";
			OZList<zajZ> pLine = getChartProperty().XHOq().xFpbQ;
			if (pLine == null)
			{
				Result = "";
				return Result;
			}
			
			
			int NumLines = pLine.GetCount();
			System.Text.StringBuilder st = new System.Text.StringBuilder();
			// The first point is written without a separator. The loop below starts at index 1 and
			// puts ", " before each later point, so the text never ends with a comma.
			if (NumLines > 0)
			{
				tmp_PointF = pLine.get(0);
				st.Append(zyuZ._toString(tmp_PointF.xT3Q));
				st.Append(" ");
				st.Append(zyuZ._toString(tmp_PointF.xU3Q));
			}
			for (int i = 1; i < NumLines; i++)
			{
				st.Append(", ");
				
				tmp_PointF = pLine.get(i);
				st.Append(zyuZ._toString(tmp_PointF.xT3Q));
				st.Append(" ");
				st.Append(zyuZ._toString(tmp_PointF.xU3Q));
			}
			Result = st.ToString();
			
			return Result;
		}
		
		public void SetChartLineFigures(string str)
		{
			if(m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
//引数チェック
			str = zyuZ.CMD_Check_String(str);
			
			
			string sValues = str;
			
			// If the string is empty after the check, the stored points stay as they are, but
			// reMake() below still runs.
			if (JavaStringMethods.length(sValues) > 0)
			{
				// A new list is built and assigned whole at the end, so the new points replace the
				// old ones rather than extending them. Input made only of separators, such as ",
				// ,", stores an empty list.
				OZList<zajZ> vc = new OZList<zajZ>();
				string[] sAry = StringUtil.split(",", sValues);
				int aMax = sAry.Length;
				
				int idx = -1;
				for (int i = 0; i < aMax; i++)
				{
					sAry[i] = zyuZ.Trim(sAry[i]);
					if (JavaStringMethods.length(sAry[i]) == 0)
						continue;

					// Each entry is split at its first space. For "1.5 20", idx is 3, left gives
					// "1.5", and right takes 6 - 3 - 1 = 2 characters, giving "20". The test idx >
					// 0 drops entries with no space (idx -1), so a lone number such as "5" is
					// skipped without any error.
					idx = sAry[i].IndexOf(' ');
					if (idx > 0)
					{
						vc.Add
							(
							new zajZ(zyuZ._ttof(zyuZ.left(sAry[i], idx)), zyuZ._ttof(zyuZ.right(sAry[i], JavaStringMethods.length(sAry[i]) - idx - 1)))
							);
					}
				}
				// This assignment is reached only for a non-empty argument; it replaces the
				// previous point list.
				getChartProperty().XHOq().xFpbQ = vc;
			}
			reMake();
		}
		
		public string GetChartAreaFigures()
		{
			if (m_pComp == null) return "";
			string str = "";

			// Area fill patterns are stored as integer codes 1 to 13 in xIlbQ. Each code becomes
			// its name, and the names are joined with ", ". For example, codes 3 and 13 give
			// "Horizontal, Empty". A null array gives "".
			IntArray chAry = getChartProperty().X8Mq().xIlbQ;
			if (chAry == null)
			{
				str = "";
				return str;
			}
			int chMax = chAry.GetCount();
			System.Text.StringBuilder st = new System.Text.StringBuilder();
			string name = "";
			if (chMax > 0)
			{
				int tmp = chAry.get(0);
				switch (tmp)
				{
					case 1: name = "LeftInclined"; break;
					case 2: name = "Scissor"; break;
					case 3: name = "Horizontal"; break;
					case 4: name = "RightInclined"; break;
					case 5: name = "Plus"; break;
					case 6: name = "Vertical"; break;
					case 7: name = "LeftInclined2"; break;
					case 8: name = "Scissor2"; break;
					case 9: name = "Horizontal2"; break;
					case 10: name = "RightInclined2"; break;
					case 11: name = "Plus2"; break;
					case 12: name = "Vertical2"; break;
					case 13: name = "Empty"; break;
				}
				st.Append(name);
			}
			// Codes after the first get the separator in front, the same layout as the
			// line-figures getter.
			for (int i = 1; i < chMax; i++)
			{
				st.Append(", ");
				switch (chAry.get(i))
				{
					case 1: name = "LeftInclined"; break;
					case 2: name = "Scissor"; break;
					case 3: name = "Horizontal"; break;
					case 4: name = "RightInclined"; break;
					case 5: name = "Plus"; break;
					case 6: name = "Vertical"; break;
					case 7: name = "LeftInclined2"; break;
					case 8: name = "Scissor2"; break;
					case 9: name = "Horizontal2"; break;
					case 10: name = "RightInclined2"; break;
					case 11: name = "Plus2"; break;
					case 12: name = "Vertical2"; break;
					case 13: name = "Empty"; break;
				}
				st.Append(name);
			}
			str = st.ToString();
			return str;
		}
		
		public void SetChartAreaFigures(string str)
		{
			if (m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

//引数チェック
			str = zyuZ.CMD_Check_String(str);

			string sValues = str;

			// Names are mapped back to the same codes 1 to 13 that the getter writes, so the
			// getter's output fed to this setter rebuilds the same array.
			if (JavaStringMethods.length(sValues) != 0)
			{
				IntArray chAry = new IntArray();
				string[] sAry = StringUtil.split(",", sValues);
				int aMax = sAry.Length;
				for (int i = 0; i < aMax; i++)
				{
					sAry[i] = zyuZ.Trim(sAry[i]);
					if (JavaStringMethods.length(sAry[i]) == 0)
						continue;
					// An unrecognised name returns from the whole method. The codes gathered so
					// far are discarded, xIlbQ keeps its old array and reMake() is not reached, so
					// "Plus, Dots" changes nothing.
					int name = 0;
					if (JavaStringMethods.equals(sAry[i], "LeftInclined"))
						name = 1;
					else if (JavaStringMethods.equals(sAry[i], "Scissor"))
						name = 2;
					else if (JavaStringMethods.equals(sAry[i], "Horizontal"))
						name = 3;
					else if (JavaStringMethods.equals(sAry[i], "RightInclined"))
						name = 4;
					else if (JavaStringMethods.equals(sAry[i], "Plus"))
						name = 5;
					else if (JavaStringMethods.equals(sAry[i], "Vertical"))
						name = 6;
					else if (JavaStringMethods.equals(sAry[i], "LeftInclined2"))
						name = 7;
					else if (JavaStringMethods.equals(sAry[i], "Scissor2"))
						name = 8;
					else if (JavaStringMethods.equals(sAry[i], "Horizontal2"))
						name = 9;
					else if (JavaStringMethods.equals(sAry[i], "RightInclined2"))
						name = 10;
					else if (JavaStringMethods.equals(sAry[i], "Plus2"))
						name = 11;
					else if (JavaStringMethods.equals(sAry[i], "Vertical2"))
						name = 12;
					else if (JavaStringMethods.equals(sAry[i], "Empty"))
						name = 13;
					else
						return;
					chAry.Add(name);
				}
				// Only a list whose non-empty entries were all recognised gets here, and it
				// replaces the previous array.
				getChartProperty().X8Mq().xIlbQ = chAry;
			}
			reMake();
		}

        /// <summary>
        /// Colours go through OZCDC string conversion in both directions, so the getter and setter
        /// share one format.
        /// </summary>
        public string GetAreaFigureColor()
        {
            if (m_pComp == null) return "";
            return OZCDC.RGBToString(getChartProperty().X5Nq());
        }

        public void SetAreaFigureColor(string str)
        {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            //引数チェック
            str = zyuZ.CMD_Check_String(str);

            getChartProperty().setFillPatternColor(OZCDC.RGBFromString(str));
            reMake();
        }

        public bool IsDrawYLabelOnOrigin()
        {
            if (m_pComp == null) return false;
            return getChartProperty().XLRq();
        }

        public void SetDrawYLabelOnOrigin(bool b)
        {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            // The flag is stored without conversion, and reMake() runs even when the value is
            // unchanged.
            getChartProperty().setDrawYLabelOnOrigin(b);
            reMake();
        }

        public bool IsDrawXLabelOnOrigin()
        {
            if (m_pComp == null) return false;
            return getChartProperty().XKRq();
        }

        public void SetDrawXLabelOnOrigin(bool b)
        {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            getChartProperty().setDrawXLabelOnOrigin(b);
            reMake();
        }



        public double GetGapFromChartToLegend()
        {
            if (m_pComp == null) return 0;
            // The stored gap is in pixels. It is converted to the component's unit on read, so the
            // value returned is in the same unit that callers pass to SetGapFromChartToLegend.
            return ((OZCBaseComponent)m_pComp).xmjbQ.ConvertPixelToUnit(getChartProperty().XFNq());
        }


        public void SetGapFromChartToLegend(double nValue)
        {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

			// Conversion happens before storage so the property holds pixels, which is what the
			// getter expects. Storing nValue directly would make the getter convert a value that
			// is already in units.
			nValue = ((OZCBaseComponent)m_pComp).xmjbQ.ConvertUnitToPixel(nValue);
            getChartProperty().setChartToLegendGap(nValue);
            reMake();
        }




        public bool IsUseLegendSymbolWidth()
        {
            if (m_pComp == null) return false;
            return getChartProperty().XuOq();
        }

        public void SetUseLegendSymbolWidth(bool b)
        {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            getChartProperty().setLegend_UseSymbolWidth(b);
            reMake();
        }


        public double GetLegendSymbolWidth()
        {
            if (m_pComp == null) return 0;
            // Unlike the legend gap, the symbol width is returned as stored, with no unit
            // conversion.
            return getChartProperty().XtOq();


        }

        public void SetLegendSymbolWidth(double nValue)
        {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            // nValue is stored as given; no unit conversion or range check is applied here.
            getChartProperty().setLegend_SymbolWidth(nValue);
            reMake();
        }


        public bool IsFitLegendLabelWidth()
        {
            if (m_pComp == null) return false;
            return getChartProperty().XTRq();
        }

        public void SetFitLegendLabelWidth(bool b)
        {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            getChartProperty().setLegendLabel_FitWidth(b);
            reMake();
        }
	
		public string GetChartMarkFigures()
		{
			if(m_pComp == null) return "";
			
			// Mark shapes are stored as codes 1 to 26 in xHpbQ and listed by name with ", "
			// between them. Codes 1 and 3 use the OZCIRCLE and OZRECT constants instead of
			// literals, and the setter matches against the same constants.
			IntArray chAry = getChartProperty().XJOq().xHpbQ;
			if (chAry == null) return "";
			
			int chMax = chAry.GetCount();
			System.Text.StringBuilder st = new System.Text.StringBuilder();
			if (chMax > 0)
			{
				int tmp = chAry.get(0);
				switch (tmp)
				{
					case 1: st.Append(OZCIRCLE); break;
					case 2: st.Append("Snow"); break;
					case 3: st.Append(OZRECT); break;
					case 4: st.Append("Triangle"); break;
					case 5: st.Append("Diamond"); break;
					case 6: st.Append("LongBar"); break;
					case 7: st.Append("Scissor"); break;
					case 8: st.Append("ShortBar"); break;
					case 9: st.Append("Plus"); break;
					case 10: st.Append("HorizontalLine1"); break;
					case 11: st.Append("HorizontalLine2"); break;
					case 12: st.Append("HorizontalLine3"); break;
					case 13: st.Append("HorizontalLine4"); break;
					case 14: st.Append("HorizontalLine5"); break;
					case 15: st.Append("Empty"); break;
					case 16: st.Append("VerticalLine"); break;
					case 17: st.Append("InvertedTriangle"); break;
					case 18: st.Append("Circle_Transparent"); break;
					case 19: st.Append("Rectangle_Transparent"); break;
					case 20: st.Append("Triangle_Transparent"); break;
					case 21: st.Append("Diamond_Transparent"); break;
					case 22: st.Append("InvertedTriangle_Transparent"); break;
					case 23: st.Append("CircleInCircle"); break;
					case 24: st.Append("Star"); break;
					case 25: st.Append("Star_Transparent"); break;
					case 26: st.Append("Doughnut"); break;
				}
			}
			// Later codes get the separator in front, as in the area-figure getter.
			for (int i = 1; i < chMax; i++)
			{
				st.Append(", ");
				switch (chAry.get(i))
				{
					case 1: st.Append(OZCIRCLE); break;
					case 2: st.Append("Snow"); break;
					case 3: st.Append(OZRECT); break;
					case 4: st.Append("Triangle"); break;
					case 5: st.Append("Diamond"); break;
					case 6: st.Append("LongBar"); break;
					case 7: st.Append("Scissor"); break;
					case 8: st.Append("ShortBar"); break;
					case 9: st.Append("Plus"); break;
					case 10: st.Append("HorizontalLine1"); break;
					case 11: st.Append("HorizontalLine2"); break;
					case 12: st.Append("HorizontalLine3"); break;
					case 13: st.Append("HorizontalLine4"); break;
					case 14: st.Append("HorizontalLine5"); break;
					case 15: st.Append("Empty"); break;
					case 16: st.Append("VerticalLine"); break;
					case 17: st.Append("InvertedTriangle"); break;
					case 18: st.Append("Circle_Transparent"); break;
					case 19: st.Append("Rectangle_Transparent"); break;
					case 20: st.Append("Triangle_Transparent"); break;
					case 21: st.Append("Diamond_Transparent"); break;
					case 22: st.Append("InvertedTriangle_Transparent"); break;
					case 23: st.Append("CircleInCircle"); break;
					case 24: st.Append("Star"); break;
					case 25: st.Append("Star_Transparent"); break;
					case 26: st.Append("Doughnut"); break;
				}
			}

			return st.ToString();
		}
		
		public void SetChartMarkFigures(string str)
		{
			if(m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
//引数チェック
			str = zyuZ.CMD_Check_String(str);
			
			string sValues = str;
			
			// As with area figures, an empty argument keeps the stored marks and only rebuilds the
			// chart.
			if (JavaStringMethods.length(sValues) != 0)
			{
				IntArray chAry = new IntArray();
				string[] sAry = StringUtil.split(",", sValues);
				int aMax = sAry.Length;
				for (int i = 0; i < aMax; i++)
				{
					sAry[i] = zyuZ.Trim(sAry[i]);
					if (JavaStringMethods.length(sAry[i]) == 0)
						continue;
					// These codes must stay aligned with the switch in GetChartMarkFigures. A name
					// not in this chain ends the method without storing or rebuilding.
					int name = 0;
					if (JavaStringMethods.equals(sAry[i], OZCIRCLE))
						name = 1;
					else if (JavaStringMethods.equals(sAry[i], "Snow"))
						name = 2;
					else if (JavaStringMethods.equals(sAry[i], OZRECT))
						name = 3;
					else if (JavaStringMethods.equals(sAry[i], "Triangle"))
						name = 4;
					else if (JavaStringMethods.equals(sAry[i], "Diamond"))
						name = 5;
					else if (JavaStringMethods.equals(sAry[i], "LongBar"))
						name = 6;
					else if (JavaStringMethods.equals(sAry[i], "Scissor"))
						name = 7;
					else if (JavaStringMethods.equals(sAry[i], "ShortBar"))
						name = 8;
					else if (JavaStringMethods.equals(sAry[i], "Plus"))
						name = 9;
					else if (JavaStringMethods.equals(sAry[i], "HorizontalLine1"))
						name = 10;
					else if (JavaStringMethods.equals(sAry[i], "HorizontalLine2"))
						name = 11;
					else if (JavaStringMethods.equals(sAry[i], "HorizontalLine3"))
						name = 12;
					else if (JavaStringMethods.equals(sAry[i], "HorizontalLine4"))
						name = 13;
					else if (JavaStringMethods.equals(sAry[i], "HorizontalLine5"))
						name = 14;
					else if (JavaStringMethods.equals(sAry[i], "Empty"))
						name = 15;
					else if (JavaStringMethods.equals(sAry[i], "VerticalLine"))
						name = 16;
					else if (JavaStringMethods.equals(sAry[i], "InvertedTriangle"))
						name = 17;
					else if (JavaStringMethods.equals(sAry[i], "Circle_Transparent"))
						name = 18;
					else if (JavaStringMethods.equals(sAry[i], "Rectangle_Transparent"))
						name = 19;
					else if (JavaStringMethods.equals(sAry[i], "Triangle_Transparent"))
						name = 20;
					else if (JavaStringMethods.equals(sAry[i], "Diamond_Transparent"))
						name = 21;
					else if (JavaStringMethods.equals(sAry[i], "InvertedTriangle_Transparent"))
						name = 22;
					else if (JavaStringMethods.equals(sAry[i], "CircleInCircle"))
						name = 23;
					else if (JavaStringMethods.equals(sAry[i], "Star"))
						name = 24;
					else if (JavaStringMethods.equals(sAry[i], "Star_Transparent"))
						name = 25;
					else if (JavaStringMethods.equals(sAry[i], "Doughnut"))
						name = 26;
					else
						return;
					chAry.Add(name);
				}
				// xHpbQ is replaced only after every non-empty entry was recognised.
				getChartProperty().XJOq().xHpbQ = chAry;
			}
			reMake();
		}
		
		public string GetPieArrange()
		{
			if(m_pComp == null) return "";
			string str = "";
			
			// Codes 1 to 3 map to names; any other stored code, 0 included, gives "".
			int a = getChartProperty().X9Mq();
			switch(a)
			{
				case 1: str = "Default"; break;
				case 2: str = "Horizontal"; break;
				case 3: str = "Vertical"; break;
			}
			return str;
		}
		
		public void SetPieArrange(string str)
		{
			if(m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
//引数チェック
			str = zyuZ.CMD_Check_String(str);
			
			string name = str;
			// lab starts at 0, but an unmatched name returns before lab is used, so this setter
			// never stores 0.
			int lab = 0;
			if(JavaStringMethods.equals(name, "Default"))
				lab = 1;
			else if(JavaStringMethods.equals(name, "Horizontal"))
				lab = 2;
			else if(JavaStringMethods.equals(name, "Vertical"))
				lab = 3;
			else
				return;
			getChartProperty().setArrangePie(lab);
			reMake();
		}
		
		public string GetGaugeBarPosition()
		{
			if(m_pComp == null) return "";
			string str = "";
			
			// Gauge bar position codes start at 0 ("Center"), unlike the pie arrangement codes,
			// which start at 1.
			int a = getChartProperty().XcOq();
			switch(a)
			{
				case 0: str = "Center"; break;
				case 1: str = "Out"; break;
				case 2: str = "In"; break;
			}
			return str;
		}
		
		public void SetGaugeBarPosition(string str)
		{
			if(m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
//引数チェック
			str = zyuZ.CMD_Check_String(str);
			
			string name = str;
			// Here 0 is a valid code ("Center"), so the starting value of lab does not mark a
			// failed match. Unmatched names return before setGaugeBarPos is called.
			int lab = 0;
			if(JavaStringMethods.equals(name, "Center"))
				lab = 0;
			else if(JavaStringMethods.equals(name, "Out"))
				lab = 1;
			else if(JavaStringMethods.equals(name, "In"))
				lab = 2;
			else
				return;
			getChartProperty().setGaugeBarPos(lab);
	
			reMake();
		}
	
		public string GetPieAxisLabelPosition()
		{
			if(m_pComp == null) return "";
			string str = "";
			
			// Label position codes run from 0 to 4. The setter writes them through
			// setGaugeAxisLabelPos with the same numbering.
			int a = getChartProperty().XbOq();
			switch(a)
			{
				case 0: str = "Out"; break;
				case 1: str = "In"; break;
				case 2: str = "Center"; break;
				case 3: str = "Side"; break;
				case 4: str = "Auto"; break;
			}
			return str;
		}
		
		public void SetPieAxisLabelPosition(string str)
		{
			if(m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
//引数チェック
			str = zyuZ.CMD_Check_String(str);
			
			string name = str;
			int lab = 0;
			if(JavaStringMethods.equals(name, "Out"))
				lab = 0;
			else if(JavaStringMethods.equals(name, "In"))
				lab = 1;
			else if(JavaStringMethods.equals(name, "Center"))
				lab = 2;
			else if(JavaStringMethods.equals(name, "Side"))
				lab = 3;
			else if(JavaStringMethods.equals(name, "Auto"))
				lab = 4;
			else
				return;
			getChartProperty().setGaugeAxisLabelPos(lab);
			reMake();
		}
	
		public string GetPieSubTitlePosition()
		{
			if(m_pComp == null) return "";
			string str = "";
			
			// Sub-title positions use codes 0 to 9. Code 0 is "Default", followed by Top, Center
			// and Bottom rows, each split into Upper, Middle and Lower in that order. So
			// "CenterLower" is 3 + 3 = 6.
			int a = getChartProperty().XgPq();
			switch(a)
			{
				case 0: str = "Default"; break;
				case 1: str = "TopUpper"; break;
				case 2: str = "TopMiddle"; break;
				case 3: str = "TopLower"; break;
				case 4: str = "CenterUpper"; break;
				case 5: str = "CenterMiddle"; break;
				case 6: str = "CenterLower"; break;
				case 7: str = "BottomUpper"; break;
				case 8: str = "BottomMiddle"; break;
				case 9: str = "BottomLower"; break;
			}
			return str;
		}
		
		public void SetPieSubTitlePosition(string str)
		{
			if(m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
//引数チェック
			str = zyuZ.CMD_Check_String(str);
			
			string name = str;
			// The chain follows the getter's numbering. An unknown name leaves setPosPieSubTitle
			// uncalled and skips reMake().
			int lab = 0;
			if(JavaStringMethods.equals(name, "Default"))
				lab = 0;
			else if(JavaStringMethods.equals(name, "TopUpper"))
				lab = 1;
			else if(JavaStringMethods.equals(name, "TopMiddle"))
				lab = 2;
			else if(JavaStringMethods.equals(name, "TopLower"))
				lab = 3;
			else if(JavaStringMethods.equals(name, "CenterUpper"))
				lab = 4;
			else if(JavaStringMethods.equals(name, "CenterMiddle"))
				lab = 5;
			else if(JavaStringMethods.equals(name, "CenterLower"))
				lab = 6;
			else if(JavaStringMethods.equals(name, "BottomUpper"))
				lab = 7;
			else if(JavaStringMethods.equals(name, "BottomMiddle"))
				lab = 8;
			else if(JavaStringMethods.equals(name, "BottomLower"))
				lab = 9;
			else
				return;
			getChartProperty().setPosPieSubTitle(lab);
			reMake();
		}
	
		public string GetGaugeDataPosition()
		{
			if(m_pComp == null) return "";
			string str = "";
			
			// Uses the same 0 to 4 names as the pie axis label position, plus 5 for
			// "ShowWithLinkLine".
			int a = getChartProperty().XfOq();
			switch(a)
			{
				case 0: str = "Out"; break;
				case 1: str = "In"; break;
				case 2: str = "Center"; break;
				case 3: str = "Side"; break;
				case 4: str = "Auto"; break;
				case 5: str = "ShowWithLinkLine"; break;
			}
			return str;
		}
		
		public void SetGaugeDataPosition(string str)
		{
			if(m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
//引数チェック
			str = zyuZ.CMD_Check_String(str);
			
			string name = str;
			int lab = 0;
			if(JavaStringMethods.equals(name, "Out"))
				lab = 0;
			else if(JavaStringMethods.equals(name, "In"))
				lab = 1;
			else if(JavaStringMethods.equals(name, "Center"))
				lab = 2;
			else if(JavaStringMethods.equals(name, "Side"))
				lab = 3;
			else if(JavaStringMethods.equals(name, "Auto"))
				lab = 4;
			else if(JavaStringMethods.equals(name, "ShowWithLinkLine"))
				lab = 5;
			else
				return;
			getChartProperty().setGaugeDataLabelPos(lab);
			reMake();
		}
		
		public string GetChartGridLineColors()
		{
			if (m_pComp == null) return "";
			// Grid line colours are kept as one string and returned exactly as stored, with no
			// formatting per colour.
			return getChartProperty().XnOq();
		}
		
		public void SetChartGridLineColors(string str)
		{
			if(m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
//引数チェック
			str = zyuZ.CMD_Check_String(str);
			
			string sValues = str;
			// The string goes to setGridLineColorTableString as the argument check returned it,
			// without splitting or validation here.
			getChartProperty().setGridLineColorTableString(sValues);
			reMake();
		}

		public string GetXAxisValueGap()
		{
			if (m_pComp == null) return "";

			ChartProperty cp = getChartProperty();

			double dValue = cp.XgQq();
			// 3.65441351e+08 is the value the setter stores for an empty string. It is turned back
			// into "" before the axis mode is looked at, so "" round-trips in every mode.
			if (dValue == 3.65441351e+08)
				return "";

			// When XzQq() returns 3, XgQq() holds a unit code rather than a step size. Each code
			// here pairs with the same word in SetXAxisValueGap's chain; for example, 402 reads as
			// "2week".
			if (cp.XzQq() == 3)
			{
				if (cp.XgQq() == 101)
					return "year";
				else if (cp.XgQq() == 102)
					return "2year";
				else if (cp.XgQq() == 103)
					return "halfyear";
				else if (cp.XgQq() == 201)
					return "quarter";
				else if (cp.XgQq() == 302)
					return "2month";
				else if (cp.XgQq() == 301)
					return "month";
				else if (cp.XgQq() == 402)
					return "2week";
				else if (cp.XgQq() == 401)
					return "week";
				else if (cp.XgQq() == 502)
					return "2day";
				else if (cp.XgQq() == 501)
					return "day";
				else if (cp.XgQq() == 601)
					return "hour";
				else if (cp.XgQq() == 702)
					return "10minute";
				else if (cp.XgQq() == 701)
					return "minute";
				else if (cp.XgQq() == 802)
					return "10second";
				else if (cp.XgQq() == 801)
					return "second";

				// An unlisted code falls back to "month". The setter also stores code 301 for an
				// unrecognised word, so both directions share one default.
				return "month";
			}
			else
				return zyuZ._toJavaString(dValue);
		}

		/// <summary>
		/// The meaning of the argument depends on XzQq() at call time. Set the axis mode first: a
		/// unit word sent while XzQq() is not 3 goes to zyuZ._ttof instead of the unit table.
		/// </summary>
		public void SetXAxisValueGap(string str)
		{
			if (m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

			//引数チェック
			str = zyuZ.CMD_Check_String(str);

			ChartProperty cp = getChartProperty();

			string sValue = str;


			// The empty check comes first, so "" clears the gap even when XzQq() is 3, instead of
			// falling into the unit branch and becoming 301. In other modes the text is parsed by
			// zyuZ._ttof and stored as the numeric gap; for example, "2.5" stores 2.5.
			if (JavaStringMethods.equals(sValue, ""))
				cp.setXGap(3.65441351e+08);
			else if (cp.XzQq() == 3)
			{
				// Unit words are compared with CompareNoCase, so "Week" and "WEEK" both store 401.
				// Any other word, a plain number included, stores 301.
				if (zyuZ.CompareNoCase(sValue, "year") == 0)
					cp.setXGap(101);
				else if (zyuZ.CompareNoCase(sValue, "2year") == 0)
					cp.setXGap(102);
				else if (zyuZ.CompareNoCase(sValue, "halfyear") == 0)
					cp.setXGap(103);
				else if (zyuZ.CompareNoCase(sValue, "quarter") == 0)
					cp.setXGap(201);
				else if (zyuZ.CompareNoCase(sValue, "2month") == 0)
					cp.setXGap(302);
				else if (zyuZ.CompareNoCase(sValue, "month") == 0)
					cp.setXGap(301);
				else if (zyuZ.CompareNoCase(sValue, "2week") == 0)
					cp.setXGap(402);
				else if (zyuZ.CompareNoCase(sValue, "week") == 0)
					cp.setXGap(401);
				else if (zyuZ.CompareNoCase(sValue, "2day") == 0)
					cp.setXGap(502);
				else if (zyuZ.CompareNoCase(sValue, "day") == 0)
					cp.setXGap(501);
				else if (zyuZ.CompareNoCase(sValue, "hour") == 0)
					cp.setXGap(601);
				else if (zyuZ.CompareNoCase(sValue, "10minute") == 0)
					cp.setXGap(702);
				else if (zyuZ.CompareNoCase(sValue, "minute") == 0)
					cp.setXGap(701);
				else if (zyuZ.CompareNoCase(sValue, "10second") == 0)
					cp.setXGap(802);
				else if (zyuZ.CompareNoCase(sValue, "second") == 0)
					cp.setXGap(801);
				else
					cp.setXGap(301);
			}
			else
				cp.setXGap(zyuZ._ttof(sValue));
			
			reMake();
		}
		
		public string GetXAxisValueOrigin()
		{
			if (m_pComp == null) return "";
			double dValue = getChartProperty().XXOq();
			
			string result = "";
			
			// The positive value 3.65441351e+08 reads as "MIN", and its negation reads as "MAX".
			// The setter writes those same values for those words, so the pair round-trips.
			if(dValue == 3.65441351e+08)
				result = "MIN";
			else if(dValue == -3.65441351e+08)
				result = "MAX";
			else
				result = zyuZ._toJavaString(dValue);
				
			return result;
		}
		
		public void SetXAxisValueOrigin(string str)
		{
			if (m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
			//引数チェック
			str = zyuZ.CMD_Check_String(str);
			
			string sValue = str;
			
			// "MIN" and "MAX" are matched with JavaStringMethods.equals, while gap units use CompareNoCase.
			// Keep each setter's casing rule paired with its getter.
			if (JavaStringMethods.equals(sValue, "MIN"))
				getChartProperty().setOrigin_X(3.65441351e+08);
			else if (JavaStringMethods.equals(sValue, "MAX"))
				getChartProperty().setOrigin_X(-3.65441351e+08);
			else
				getChartProperty().setOrigin_X(zyuZ._ttof(sValue));
			
			reMake();
		}
		
		public string GetXAxisValueBaseLine()
		{
			if (m_pComp == null) return "";
			double dValue = getChartProperty().XsNq();
			
			string result = "";
			
			// Same rule as the origin: the positive value reads as "MIN", the negative as "MAX",
			// and anything else prints as a number.
			if(dValue == 3.65441351e+08)
				result = "MIN";
			else if(dValue == -3.65441351e+08)
				result = "MAX";
			else
				result = zyuZ._toJavaString(dValue);
				
			return result;
		}
		
		public void SetXAxisValueBaseLine(string str)
		{
			if (m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
			//引数チェック
			str = zyuZ.CMD_Check_String(str);
			
			string sValue = str;
			
			// Words other than "MIN" and "MAX" are parsed as numbers by zyuZ._ttof.
			if (JavaStringMethods.equals(sValue, "MIN"))
				getChartProperty().setBaseLine_X(3.65441351e+08);
			else if (JavaStringMethods.equals(sValue, "MAX"))
				getChartProperty().setBaseLine_X(-3.65441351e+08);
			else
				getChartProperty().setBaseLine_X(zyuZ._ttof(sValue));
			
			reMake();
		}
		
		public string GetXAxisValueMax()
		{
			if (m_pComp == null) return "";

			double dValue = getChartProperty().XaQq();
			// The maximum uses the negative value -3.65441351e+08 to mean no value is set, and
			// reads it back as "".
			if (dValue == -3.65441351e+08)
				return "";

			return zyuZ._toJavaString(dValue);
		}
		
		public void SetXAxisValueMax(string str)
		{
			if (m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
			//引数チェック
			str = zyuZ.CMD_Check_String(str);

			// An empty argument stores -3.65441351e+08, the value GetXAxisValueMax turns back into
			// "".
			if (JavaStringMethods.equals(str, ""))
				getChartProperty().setXAxisMax(-3.65441351e+08);
			else
				getChartProperty().setXAxisMax(zyuZ._ttof(str));
			
			reMake();
		}
		
		public string GetXAxisValueMin()
		{
			if (m_pComp == null) return "";
			
			double dValue = getChartProperty().XbQq();
			// The minimum uses the positive value, the opposite sign from the maximum.
			if (dValue == 3.65441351e+08)
				return "";

			return zyuZ._toJavaString(dValue);
		}

		
		public void SetXAxisValueMin(string str)
		{
			if (m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);
			
			//引数チェック
			str = zyuZ.CMD_Check_String(str);
			
			// An empty argument stores +3.65441351e+08. Keep this sign paired with the test in
			// GetXAxisValueMin.
			if (JavaStringMethods.equals(str, ""))
				getChartProperty().setXAxisMin(3.65441351e+08);
			else
				getChartProperty().setXAxisMin(zyuZ._ttof(str));
			
			reMake();
		}

        public int GetXAxisValueMaxCheck()
        {
            if (m_pComp == null) return 0;
            // The check value is an int that is returned and stored as is, with no mapping to
            // names.
            return getChartProperty().XMOq();
        }

        public void SetXAxisValueMaxCheck(int nValue)
        {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            getChartProperty().setMaxCheckX(nValue);

            reMake();
        }

        public int GetXAxisValueMinCheck()
        {
            if (m_pComp == null) return 0;

            return getChartProperty().XROq();
        }

        public void SetXAxisValueMinCheck(int nValue)
        {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            getChartProperty().setMinCheckX(nValue);

            reMake();
        }


        public int GetXAxisTickNum()
        {
            if (m_pComp == null) return 0;
            // The tick count passes straight through; no lower or upper bound is applied here.
            return getChartProperty().XSOq();
        }

        public void SetXAxisTickNum(int nValue)
        {
            if (m_pComp == null) return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

            getChartProperty().setNumXTicks(nValue);
            reMake();
        }

		public string GetXAxisOriginLineColor()
		{
			if (m_pComp == null) return "";
			// The colour is read through OZCDC.RGBToString, the same conversion pair used for the
			// area figure colour.
			return OZCDC.RGBToString(getChartProperty().XtQq());
		}

		public void SetXAxisOriginLineColor(string str)
		{
			if (m_pComp == null) return;
			((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(832);

			//引数チェック
			str = zyuZ.CMD_Check_String(str);

			// RGBFromString converts the checked string before storage, so the getter's
			// RGBToString works on a colour value.
			getChartProperty().setXOriginTickColor(OZCDC.RGBFromString(str));
			reMake();
		}

		#endregion
	}

}
