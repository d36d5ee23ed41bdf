/*
 * Pairs a script-facing command wrapper with the Gantt bar component it drives. Each command
 * accessor returns "" or null, or does nothing, when m_pComp is null. Otherwise it calls
 * ThrowJSEventExcuteAllow(26) and reads or writes the bar's colors and pen thicknesses, which
 * cross the script boundary as strings. Setting a border color or thickness through the command
 * also turns that bar's border flag on. OZGanttBar holds the plan and result bar state and an
 * optional child list that GetComponentByName searches. Its setAttr and getAttr expose the border
 * settings by name and hand any other name to LabelComponent.
 */
namespace oz.client.shape.cmd
{
    using run;


	internal class OZCGanttBarCmd : OZCOneCmd
	{
		public OZCGanttBarCmd()
		{
		}

		public OZCGanttBarCmd(object obj) : base(obj)
		{
		}
		/// <summary>
		/// A null name is turned into "" so the comparison always gets a string. The child list is
		/// scanned in order, and the first non-null child whose name JavaStringMethods.equals
		/// reports equal is returned, wrapped by GetIDispatchImpl(true). When there is no list or
		/// no match, the search falls back to the base class lookup.
		/// </summary>
		public override object GetComponentByName(string compName)
		{
			if (m_pComp == null)
			{
				return null;
			}

            if (compName == null)
			{
				compName = "";
			}

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

            OZList<OZCBaseComponent> nodes = ((OZGanttBar)m_pComp).Xj5q();

            if (nodes != null)
			{
				OZCBaseComponent cmp;
				for(int i = 0; i < nodes.GetCount(); i ++)
				{
					cmp = nodes.GetAt(i);
                    
                    if ((cmp != null) && (JavaStringMethods.equals(cmp.getName(), compName)))
					{
						return cmp.GetIDispatchImpl(true);
					}
				}
			}

			return base.GetComponentByName(compName);
		}
        
		/// <summary>
		/// Colors are stored as integers and converted to and from text with OZCDC.RGBToString and
		/// RGBFromString.
		/// </summary>
		public string GetPlanBarBackgroundColor()
		{
			if (m_pComp == null)
			{
				return "";
			}

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

            return OZCDC.RGBToString(((OZGanttBar)m_pComp).Xk5q());
		}

		/// <summary>
		/// The string passes through CMD_Check_String before the event check and is then parsed
		/// into an integer color.
		/// </summary>
		public void SetPlanBarBackgroundColor(string str)
		{
			if (m_pComp == null)
			{
				return;
			}

            str = zyuZ.CMD_Check_String(str);
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

            ((OZGanttBar)m_pComp).SetPlanBarBackgroundColor( OZCDC.RGBFromString(str) );
						}

		public string GetResultBarBackgroundColor()
		{
			if (m_pComp == null)
			{
				return "";
			}

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

            return OZCDC.RGBToString(((OZGanttBar)m_pComp).Xp5q());
		}

		public void SetResultBarBackgroundColor(string str)
		{
			if (m_pComp == null)
			{
				return;
			}

            str = zyuZ.CMD_Check_String(str);
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

            ((OZGanttBar)m_pComp).SetResultBarBackgroundColor(OZCDC.RGBFromString(str));
						}

		public string GetPlanBarBorderColor()
		{
			if (m_pComp == null)
			{
				return "";
			}

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

            return OZCDC.RGBToString(((OZGanttBar)m_pComp).Xl5q());
		}

		/// <summary>
		/// Also sets the plan bar border flag to true, so a border color given through this command
		/// always comes with the border enabled.
		/// </summary>
		public void SetPlanBarBorderColor(string str)
		{
			if (m_pComp == null)
			{
				return;
			}
            str = zyuZ.CMD_Check_String(str);
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

            ((OZGanttBar)m_pComp).SetUsePlanBarBorder(true);
			((OZGanttBar)m_pComp).SetPlanBarBorderColor(OZCDC.RGBFromString(str));
		}

		public string GetResultBarBorderColor()
		{
			if (m_pComp == null)
			{
				return "";
			}

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
            return OZCDC.RGBToString(((OZGanttBar)m_pComp).Xq5q());
   		}

		/// <summary>
		/// Mirrors SetPlanBarBorderColor for the result bar, enabling the result border flag before
		/// storing the color.
		/// </summary>
		public void SetResultBarBorderColor(string str)
		{
			if (m_pComp == null)
			{
				return;
			}
            str = zyuZ.CMD_Check_String(str);
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

            ((OZGanttBar)m_pComp).SetUseResultBarBorder(true);
						((OZGanttBar)m_pComp).SetResultBarBorderColor(OZCDC.RGBFromString(str));
		}
		
		/// <summary>
		/// The stored double is formatted back to text with zyuZ._toStringTrim.
		/// </summary>
		public string GetPlanBarPenThickness()
		{
			if (m_pComp == null)
			{
				return "";
			}
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

            return zyuZ._toStringTrim(((OZGanttBar)m_pComp).Xm5q());
						}

		/// <summary>
		/// Parses the text with zyuZ._ttof and, like the border color setter, turns the plan bar
		/// border on.
		/// </summary>
		public void SetPlanBarPenThickness(string str)
		{
			if (m_pComp == null)
			{
				return;
			}

            str = zyuZ.CMD_Check_String(str);
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

            ((OZGanttBar)m_pComp).SetUsePlanBarBorder(true);
			((OZGanttBar)m_pComp).SetPlanBarPenThickness(zyuZ._ttof(str));
						}

		public string GetResultBarPenThickness()
		{
			if (m_pComp == null)
			{
				return "";
			}
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
            return zyuZ._toStringTrim(((OZGanttBar)m_pComp).Xr5q());
						}

		public void SetResultBarPenThickness(string str)
		{
			if (m_pComp == null)
			{
				return;
			}
            str = zyuZ.CMD_Check_String(str);
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);

            ((OZGanttBar)m_pComp).SetUseResultBarBorder(true);
						((OZGanttBar)m_pComp).SetResultBarPenThickness(zyuZ._ttof(str));
		}
	}

	namespace run
	{
        using System.Windows;
        using System.Windows.Controls;
        using System.Windows.Controls.Primitives;

		/// <summary>
		/// Gantt bar component built on LabelComponent. It holds the plan and result bar positions,
		/// a today point, three flags, an optional child list, and, for each bar, a background
		/// color, a border color, a border flag and a pen thickness.
		/// </summary>
		internal class OZGanttBar : LabelComponent
		{
			/// <summary>
			/// Child components searched by GetComponentByName; null until setNodes is called, and
			/// never carried over by the copy constructor.
			/// </summary>
			private OZList<OZCBaseComponent> m_nodes;
			private int m_planBarBackgroundColor;
			private int m_resultBarBackgroundColor;
			private bool m_usePlanBarBorder;
			private bool m_useResultBarBorder;
			private int m_planBarBorderColor;
			private int m_resultBarBorderColor;
			private double m_planBarPenThickness;
			private double m_resultBarPenThickness;
			/// <summary>
			/// The bar positions and the today point start at -1.0 in the new-component constructor
			/// and are copied unchanged by the copy constructor.
			/// </summary>
			private double m_planStart;
			private double m_planEnd;
			private double m_resultStart;
			private double m_resultEnd;
			private double m_todayPoint;
			private bool m_criticalPoint;
			private bool m_plPoint;
            private bool m_rlPoint;
			/// <summary>
			/// Sets the type code 47 through setType and the defaults: positions -1.0, flags false,
			/// no child list, all four colors zyuZ.RGB(0, 0, 0) and both thicknesses 1.0.
			/// </summary>
			public OZGanttBar(OZContainer p) : base(p)
			{
				setType(47);
				m_planStart = -1.0;
				m_planEnd = -1.0;
				m_resultStart = -1.0;
				m_resultEnd = -1.0;
				m_todayPoint = -1.0;
				m_criticalPoint = false;
				m_plPoint = false;
                m_rlPoint = false;
                m_nodes = null;
                m_usePlanBarBorder = false;
                m_useResultBarBorder = false;
                m_planBarBackgroundColor = zyuZ.RGB(0, 0, 0);
                m_resultBarBackgroundColor = zyuZ.RGB(0, 0, 0);
                m_planBarBorderColor = zyuZ.RGB(0, 0, 0);
                m_resultBarBorderColor = zyuZ.RGB(0, 0, 0);
                m_planBarPenThickness = 1.0;
                m_resultBarPenThickness = 1.0;
			}

			/// <summary>
			/// Copies every field from comp except m_nodes, which is left null, so the copy never
			/// shares the source's child list.
			/// </summary>
			public OZGanttBar(OZGanttBar comp, OZContainer p) : base(comp, p)
			{
				m_planStart = comp.m_planStart;
				m_planEnd = comp.m_planEnd;
				m_resultStart = comp.m_resultStart;
				m_resultEnd = comp.m_resultEnd;
				m_todayPoint = comp.m_todayPoint;
				m_criticalPoint = comp.m_criticalPoint;
				m_plPoint = comp.m_plPoint;
                m_rlPoint = comp.m_rlPoint;
				m_nodes = null;
				m_usePlanBarBorder = comp.m_usePlanBarBorder;
				m_useResultBarBorder = comp.m_useResultBarBorder;
				m_planBarBackgroundColor = comp.m_planBarBackgroundColor;
				m_resultBarBackgroundColor = comp.m_resultBarBackgroundColor;
				m_planBarBorderColor = comp.m_planBarBorderColor;
				m_resultBarBorderColor = comp.m_resultBarBorderColor;
				m_planBarPenThickness = comp.m_planBarPenThickness;
				m_resultBarPenThickness = comp.m_resultBarPenThickness;
			}

			/// <summary>
			/// Calls XMbbq on this instance before building the copy through the copy constructor.
			/// </summary>
			public override OZCBaseComponent Clone(OZContainer p)
			{
				XMbbq();
                OZGanttBar comp = new OZGanttBar(this, p);
				return comp;
			}

			public double Xo5q()
			{
				return this.m_planStart;
			}

			public double Xn5q()
			{
				return this.m_planEnd;
			}

			public double Xt5q()
			{
				return this.m_resultStart;
			}

			public double Xs5q()
			{
				return this.m_resultEnd;
			}

			public double Xu5q()
			{
				return this.m_todayPoint;
			}

			public bool Xv5q()
			{
				return this.m_criticalPoint;
			}

			public bool Xw5q()
			{
				return this.m_plPoint;
			}

            public bool Xx5q()
            {
                return this.m_rlPoint;
            }

			/// <summary>
			/// The position and flag setters store values exactly as passed, with no range check
			/// and no check that a start lies before its end.
			/// </summary>
			public void setPlanStart(double b)
			{
				this.m_planStart = b;
			}

			public void setPlanEnd(double b)
			{
				this.m_planEnd = b;
			}

			public void setResultStart(double b)
			{
				this.m_resultStart = b;
			}

			public void setResultEnd(double b)
			{
				this.m_resultEnd = b;
			}

			public void setTodayPoint(double b)
			{
				this.m_todayPoint = b;
			}

			public void setCriticalPoint(bool b)
			{
				this.m_criticalPoint = b;
			}

			public void setPlPoint(bool b)
			{
				this.m_plPoint = b;
			}

            public void setRlPoint(bool b)
            {
                this.m_rlPoint = b;
            }

			/// <summary>
			/// Returns the stored list reference, which may be null; GetComponentByName checks for
			/// that.
			/// </summary>
			public OZList<OZCBaseComponent> Xj5q()
			{
				return this.m_nodes;
			}

			/// <summary>
			/// Keeps the caller's list reference itself, so later changes to that list are seen
			/// through Xj5q.
			/// </summary>
			public void setNodes(OZList<OZCBaseComponent> pNodes)
			{
				this.m_nodes = pNodes;
			}

			/// <summary>
			/// Names are matched ignoring case. A border flag becomes true only when v equals
			/// "true" ignoring case, so "TRUE" gives true and "yes" gives false. Colors are parsed
			/// with _ttoi and then converted with itoRGB, and thicknesses are parsed with _ttof.
			/// Handled names return true; any other name returns the base result.
			/// </summary>
			public override bool setAttr(string name, string v)
			{
				if (zyuZ.CompareNoCase(name, "USEPLANBARBORDER") == 0)
				{
					this.m_usePlanBarBorder = zyuZ.CompareNoCase(v, "true") == 0;
				}
				else if (zyuZ.CompareNoCase(name, "USERESULTBARBORDER") == 0)
				{
					this.m_useResultBarBorder = zyuZ.CompareNoCase(v, "true") == 0;
				}
				else if (zyuZ.CompareNoCase(name, "PLANBARBORDERCOLOR") == 0)
				{
					this.m_planBarBorderColor = zyuZ.itoRGB(zyuZ._ttoi(v));
				}
				else if (zyuZ.CompareNoCase(name, "RESULTBARBORDERCOLOR") == 0)
				{
					this.m_resultBarBorderColor = zyuZ.itoRGB(zyuZ._ttoi(v));
				}
				else if (zyuZ.CompareNoCase(name, "PLANBARBORDERTHICKNESS") == 0)
				{
					this.m_planBarPenThickness = zyuZ._ttof(v);
				}
				else if (zyuZ.CompareNoCase(name, "RESULTBARBORDERTHICKNESS") == 0)
				{
					this.m_resultBarPenThickness = zyuZ._ttof(v);
				}
				else
				{
					return base.setAttr(name, v);
				}
				return true;
			}

			/// <summary>
			/// Returns a boxed bool for the border flags, a zwxZ of the RGBtoi value for the colors
			/// and a zvxZ for the thicknesses; other names go to the base class.
			/// </summary>
			public override object getAttr(string name)
			{
				if (zyuZ.CompareNoCase(name, "USEPLANBARBORDER") == 0)
				{
					return this.m_usePlanBarBorder;
				}
				if (zyuZ.CompareNoCase(name, "USERESULTBARBORDER") == 0)
				{
					return this.m_useResultBarBorder;
				}
				if (zyuZ.CompareNoCase(name, "PLANBARBORDERCOLOR") == 0)
				{
					return new zwxZ(zyuZ.RGBtoi(this.m_planBarBorderColor));
				}
				if (zyuZ.CompareNoCase(name, "RESULTBARBORDERCOLOR") == 0)
				{
					return new zwxZ(zyuZ.RGBtoi(this.m_resultBarBorderColor));
				}
				if (zyuZ.CompareNoCase(name, "PLANBARBORDERTHICKNESS") == 0)
				{
					return new zvxZ(this.m_planBarPenThickness);
				}
				if (zyuZ.CompareNoCase(name, "RESULTBARBORDERTHICKNESS") == 0)
				{
					return new zvxZ(this.m_resultBarPenThickness);
				}
				// Whatever the base returns, including zyuZ.xT5cQ, reaches the caller unchanged.
				object result = base.getAttr(name);
				if (result != zyuZ.xT5cQ)
				{
					return result;
				}
				
				return zyuZ.xT5cQ;
			}

			public int Xk5q()
			{
				return this.m_planBarBackgroundColor;
			}

			public void SetPlanBarBackgroundColor(int val)
			{
				this.m_planBarBackgroundColor = val;
			}

			public int Xp5q()
			{
				return this.m_resultBarBackgroundColor;
			}

			public void SetResultBarBackgroundColor(int val)
			{
				this.m_resultBarBackgroundColor = val;
			}

			public bool Xy5q()
			{
				return this.m_usePlanBarBorder;
			}

			public void SetUsePlanBarBorder(bool val)
			{
				this.m_usePlanBarBorder = val;
			}

			public bool Xz5q()
			{
				return this.m_useResultBarBorder;
			}

			public void SetUseResultBarBorder(bool val)
			{
				this.m_useResultBarBorder = val;
			}

			public int Xl5q()
			{
				return this.m_planBarBorderColor;
			}

			public void SetPlanBarBorderColor(int val)
			{
				this.m_planBarBorderColor = val;
			}

			public int Xq5q()
			{
				return this.m_resultBarBorderColor;
			}

			public void SetResultBarBorderColor(int val)
			{
				this.m_resultBarBorderColor = val;
			}

			public double Xm5q()
			{
				return this.m_planBarPenThickness;
			}

			public void SetPlanBarPenThickness(double val)
			{
				this.m_planBarPenThickness = val;
			}

			public double Xr5q()
			{
				return this.m_resultBarPenThickness;
			}

			public void SetResultBarPenThickness(double val)
			{
				this.m_resultBarPenThickness = val;
			}
		}
	}
}
