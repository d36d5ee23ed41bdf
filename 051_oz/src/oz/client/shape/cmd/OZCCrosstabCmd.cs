/*
 * Exposes a crosstab component's layout, pivot, border-side and corner settings as command
 * methods, each reading or writing through the CrosstabComponent held in the inherited m_pComp.
 * Every getter and setter first checks m_pComp. When it is null, getters return a neutral value
 * ("", false, -1 or 0.0) and setters return without doing anything. Two enumerated settings,
 * border type and fit-to-right-margin, are passed in and out as names and mapped to and from the
 * integer codes the component stores. Pivot axes arrive as objects and are turned into integers by
 * ConvertVariantToInt. Border and radius values go through conversion helpers inherited from
 * OZCCompCmd.
 */
using System;
using CmdUtil = zyuZ;

namespace oz.client.shape.cmd
{
	internal class OZCCrosstabCmd:OZCCompCmd
	{
		public OZCCrosstabCmd(object obj):base(obj)
		{
		}
		public OZCCrosstabCmd():base()
		{
		}
		public bool IsFixPosition()
		{
			if(m_pComp==null)
			{
				return false;
			}
			// The cast assumes m_pComp holds a CrosstabComponent; a non-null object of another
			// type throws InvalidCastException here and in every accessor below.
			return ((CrosstabComponent)m_pComp).XCMq();
		}
		public void SetFixPosition(bool b)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setFixedPosition(b);
		}
		public bool IsListType()
		{
			if(m_pComp==null)
			{
				return false;
			}
			return ((CrosstabComponent)m_pComp).Xn2q();
		}
		public void SetListType(bool b)
		{
			// SetListType only forwards, so the null check for this pair lives in
			// SetPrintListType.
			SetPrintListType(b);
		}
		public void SetPrintListType(bool b)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setListType(b);
		}
		public bool IsMergeCell()
		{
			if(m_pComp==null)
			{
				return false;
			}
			return ((CrosstabComponent)m_pComp).Xo2q();
		}
		public void SetMergeCell(bool b)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setMergeCell(b);
		}
		public bool IsExtendRowPivot()
		{
			if(m_pComp==null)
			{
				return false;
			}
			return ((CrosstabComponent)m_pComp).Xq2q();
		}
		public void SetExtendRowPivot(bool b)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setRowPivotHExtend(b);
		}
		public bool IsFixTitle()
		{
			if(m_pComp==null)
			{
				return false;
			}
			return ((CrosstabComponent)m_pComp).Xm2q();
		}
		public void SetFixTitle(bool b)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setFixedTitle(b);
		}
		public void SetFixedTopLevelRowCount(int i)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setFixedTopLevelRowCount(i);
		}
		public int GetFixedTopLevelRowCount()
		{
			if(m_pComp==null)
			{
				return -1;
			}
			return ((CrosstabComponent)m_pComp).Xf2q();
		}
		public void SetFixedTopLevelColumnCount(int i)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setFixedTopLevelColumnCount(i);
		}
		public int GetFixedTopLevelColumnCount()
		{
			if(m_pComp==null)
			{
				return -1;
			}
			return ((CrosstabComponent)m_pComp).Xe2q();
		}
		public String GetFitToRightMargin()
		{
			if(m_pComp==null)
			{
				// No component gives "", which differs from every name the switch below can
				// return, so callers can tell the two cases apart.
				return "";
			}
			int n=((CrosstabComponent)m_pComp).Xc2q();
			String str="None";
			// Maps the stored code to the name SetFitToRightMargin accepts: 0 is None, 1 is
			// LastHorizontalPage and 2 is AllPages. Any other code, e.g. 5, reads back as "None".
			switch(n)
			{
			case 0:
				str="None";
				break;
			case 1:
				str="LastHorizontalPage";
				break;
			case 2:
				str="AllPages";
				break;
			default: str="None";
				break;
			}
			return str;
		}
		public String GetODIName()
		{
			if(m_pComp==null)
			{
				return "";
			}
			return ((CrosstabComponent)m_pComp).getODIName();
		}
		public String GetDataSetName()
		{
			if(m_pComp==null)
			{
				return "";
			}
			return ((CrosstabComponent)m_pComp).X1sq();
		}
		/// <summary>
		/// Turns a pivot axis given as an object into an int. A string becomes 1 when
		/// CmdUtil.CompareNoCase finds it equal to "x" and 0 otherwise, so "y" or "" gives 0. Every
		/// non-string, null included, goes to CmdUtil.ChangeType_I4 with -1 as its last argument.
		/// </summary>
		private int ConvertVariantToInt(System.Object v)
		{
			if(v is System.String)
			{
				String strVal=(String)v;
				if(CmdUtil.CompareNoCase(strVal, "x")!=0)
				{
					return 0;
				}
				else
				{
					return 1;
				}
			}
			return CmdUtil.ChangeType_I4(null, v, -1);
		}
		/// <summary>
		/// Both axes go through ConvertVariantToInt while depths pass unchanged, e.g. Pivot("x", 1,
		/// "y", 0) reaches the component as Pivot(1, 1, 0, 0).
		/// </summary>
		public void Pivot(System.Object fromAxis, int fromDepth, System.Object toAxis, int toDepth)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).Pivot(ConvertVariantToInt(fromAxis), fromDepth, ConvertVariantToInt(toAxis), toDepth);
		}
		/// <summary>
		/// Uses the same axis conversion as Pivot, so "x" means axis 1 and any other string axis 0.
		/// </summary>
		public void RemovePivot(System.Object Axis, int Depth)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).removePivot(ConvertVariantToInt(Axis), Depth);
		}
		public String GetLeftBorderThickness()
		{
			if(m_pComp==null)
			{
				return "";
			}
			// Thickness getters return the XJnq text of that side's border object. The setters
			// below convert their object argument with OZCCompCmd.ChangeVariantToBorderThick, so a
			// value read is text while a value set may be any object that helper takes.
			return ((CrosstabComponent)m_pComp).getBorderLeft().XJnq();
		}
		public String GetTopBorderThickness()
		{
			if(m_pComp==null)
			{
				return "";
			}
			return ((CrosstabComponent)m_pComp).getBorderTop().XJnq();
		}
		public String GetRightBorderThickness()
		{
			if(m_pComp==null)
			{
				return "";
			}
			return ((CrosstabComponent)m_pComp).getBorderRight().XJnq();
		}
		public String GetBottomBorderThickness()
		{
			if(m_pComp==null)
			{
				return "";
			}
			return ((CrosstabComponent)m_pComp).getBorderBottom().XJnq();
		}
		public void SetLeftBorderThickness(System.Object v)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderLeft(OZCCompCmd.ChangeVariantToBorderThick(v));
		}
		public void SetTopBorderThickness(System.Object v)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderTop(OZCCompCmd.ChangeVariantToBorderThick(v));
		}
		public void SetRightBorderThickness(System.Object v)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderRight(OZCCompCmd.ChangeVariantToBorderThick(v));
		}
		public void SetBottomBorderThickness(System.Object v)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderBottom(OZCCompCmd.ChangeVariantToBorderThick(v));
		}
		public String GetLeftBorderDash()
		{
			if(m_pComp==null)
			{
				return "";
			}
			// Each side's dash is read through its own accessor (XgMq left, XmMq top, XlMq right,
			// XfMq bottom) and returned as XJnq text.
			return ((CrosstabComponent)m_pComp).XgMq().XJnq();
		}
		public String GetTopBorderDash()
		{
			if(m_pComp==null)
			{
				return "";
			}
			return ((CrosstabComponent)m_pComp).XmMq().XJnq();
		}
		public String GetRightBorderDash()
		{
			if(m_pComp==null)
			{
				return "";
			}
			return ((CrosstabComponent)m_pComp).XlMq().XJnq();
		}
		public String GetBottomBorderDash()
		{
			if(m_pComp==null)
			{
				return "";
			}
			return ((CrosstabComponent)m_pComp).XfMq().XJnq();
		}
		/// <summary>
		/// The dash text is wrapped in a OZStrokeDash exactly as given after CMD_Check_String.
		/// </summary>
		public void SetLeftBorderDash(String str)
		{
			if(m_pComp==null)
			{
				return ;
			}
			str=CmdUtil.CMD_Check_String(str);
			((CrosstabComponent)m_pComp).setBorderDashLeft(new OZStrokeDash(str));
		}
		public void SetTopBorderDash(String str)
		{
			if(m_pComp==null)
			{
				return ;
			}
			str=CmdUtil.CMD_Check_String(str);
			((CrosstabComponent)m_pComp).setBorderDashTop(new OZStrokeDash(str));
		}
		public void SetRightBorderDash(String str)
		{
			if(m_pComp==null)
			{
				return ;
			}
			str=CmdUtil.CMD_Check_String(str);
			((CrosstabComponent)m_pComp).setBorderDashRight(new OZStrokeDash(str));
		}
		public void SetBottomBorderDash(String str)
		{
			if(m_pComp==null)
			{
				return ;
			}
			str=CmdUtil.CMD_Check_String(str);
			((CrosstabComponent)m_pComp).setBorderDashBottom(new OZStrokeDash(str));
		}
		public double GetLeftBorderDashOffset()
		{
			if(m_pComp==null)
			{
				return 0.0;
			}
			// 0.0 comes back both with no component and when the component stores 0, so these
			// getters can't tell the two cases apart.
			return ((CrosstabComponent)m_pComp).XiMq();
		}
		public double GetTopBorderDashOffset()
		{
			if(m_pComp==null)
			{
				return 0.0;
			}
			return ((CrosstabComponent)m_pComp).XkMq();
		}
		public double GetRightBorderDashOffset()
		{
			if(m_pComp==null)
			{
				return 0.0;
			}
			return ((CrosstabComponent)m_pComp).XjMq();
		}
		public double GetBottomBorderDashOffset()
		{
			if(m_pComp==null)
			{
				return 0.0;
			}
			return ((CrosstabComponent)m_pComp).XhMq();
		}
		public void SetLeftBorderDashOffset(double f)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderDashOffsetLeft(f);
		}
		public void SetTopBorderDashOffset(double f)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderDashOffsetTop(f);
		}
		public void SetRightBorderDashOffset(double f)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderDashOffsetRight(f);
		}
		public void SetBottomBorderDashOffset(double f)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderDashOffsetBottom(f);
		}
		public String GetBorderType()
		{
			if(m_pComp==null)
			{
				return "";
			}
			int n=((CrosstabComponent)m_pComp).Xj2q();
			String str="None";
			// The codes are ordered differently from the right-margin ones: here 1 is AllPages and
			// 2 is ByPage, matching SetBorderType. Any other code reads as "None".
			switch(n)
			{
			case 0:
				str="None";
				break;
			case 2:
				str="ByPage";
				break;
			case 1:
				str="AllPages";
				break;
			default:
				str="None";
				break;
			}
			return str;
		}
		public void SetBorderType(String bordertype)
		{
			if(m_pComp==null)
			{
				return ;
			}
			// A null name becomes "", which matches none of the three names below, so the outer
			// line type stays as it was.
			if(bordertype==null)
			{
				bordertype="";
			}
			String bordertype_ci=bordertype;
			// Names are compared with CmdUtil.CompareNoCase, unlike SetFitToRightMargin, which
			// uses StringUtil.equals. An unknown name such as "Sometimes" changes nothing.
			if(CmdUtil.CompareNoCase(bordertype_ci, "None")==0)
			{
				((CrosstabComponent)m_pComp).setOuterLineType(0);
			}
			else if(CmdUtil.CompareNoCase(bordertype_ci, "AllPages")==0)
			{
				((CrosstabComponent)m_pComp).setOuterLineType(1);
			}
			else if(CmdUtil.CompareNoCase(bordertype_ci, "ByPage")==0)
			{
				((CrosstabComponent)m_pComp).setOuterLineType(2);
			}
		}
		public void SetAutoSize(bool b)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setAutoSize(b);
		}
		public bool IsAutoSize()
		{
			if(m_pComp==null)
			{
				return false;
			}
			return ((CrosstabComponent)m_pComp).isAutoSize();
		}
		public void SetFitToRightMargin(String s)
		{
			if(m_pComp==null)
			{
				return ;
			}
			s=CmdUtil.CMD_Check_String(s);
			int n=((CrosstabComponent)m_pComp).Xc2q();
			String str=s;
			// The checked text is matched against the names GetFitToRightMargin returns and
			// written as 0, 1 or 2. Each match returns at once, and an unmatched string leaves the
			// setting unchanged.
			if(StringUtil.equals(("None"), str))
			{
				((CrosstabComponent)m_pComp).setFitToRightMargin(0);
				return ;
			}
			if(StringUtil.equals(("LastHorizontalPage"), str))
			{
				((CrosstabComponent)m_pComp).setFitToRightMargin(1);
				return ;
			}
			if(StringUtil.equals(("AllPages"), str))
			{
				((CrosstabComponent)m_pComp).setFitToRightMargin(2);
			}
		}
		public String GetTopLeftBorderRadius()
		{
			if(m_pComp==null)
			{
				return "";
			}
			// Corner getters return the XJnq text of each corner's object (XpMq top-left, XqMq
			// top-right, XoMq bottom-right, XnMq bottom-left). The setters convert their argument
			// with OZCCompCmd.ChangeVariantToBorderRadius.
			return ((CrosstabComponent)m_pComp).XpMq().XJnq();
		}
		public void SetTopLeftBorderRadius(System.Object v)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderRadiusTopLeft(OZCCompCmd.ChangeVariantToBorderRadius(v));
		}
		public String GetTopRightBorderRadius()
		{
			if(m_pComp==null)
			{
				return "";
			}
			return ((CrosstabComponent)m_pComp).XqMq().XJnq();
		}
		public void SetTopRightBorderRadius(System.Object v)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderRadiusTopRight(OZCCompCmd.ChangeVariantToBorderRadius(v));
		}
		public String GetBottomRightBorderRadius()
		{
			if(m_pComp==null)
			{
				return "";
			}
			return ((CrosstabComponent)m_pComp).XoMq().XJnq();
		}
		public void SetBottomRightBorderRadius(System.Object v)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderRadiusBottomRight(OZCCompCmd.ChangeVariantToBorderRadius(v));
		}
		public String GetBottomLeftBorderRadius()
		{
			if(m_pComp==null)
			{
				return "";
			}
			return ((CrosstabComponent)m_pComp).XnMq().XJnq();
		}
		public void SetBottomLeftBorderRadius(System.Object v)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((CrosstabComponent)m_pComp).setBorderRadiusBottomLeft(OZCCompCmd.ChangeVariantToBorderRadius(v));
		}
	}
}
