/*
 * Exposes a label component's parent label, grouping flag, auto-split flag and left and right
 * grouping counts, casting m_pComp to LabelComponent, also aliased here as TableLabelComponent.
 * Without a component, getters return "", false or 0 and setters do nothing. Otherwise each
 * accessor first calls xmjbQ.ThrowJSEventExcuteAllow. The prior-label, grouping and auto-split
 * members pass 24 and the grouping counts pass 2.
 */
using System;
using CmdUtil = zyuZ;
using TableLabelComponent = LabelComponent;

namespace oz.client.shape.cmd
{
	internal class OZCTableLabelCmd:OZCOneCmd
	{
		public OZCTableLabelCmd(object obj):base(obj)
		{
		}
		public OZCTableLabelCmd()
        {
        }
		public override String GetPriorLabel()
		{
			if(m_pComp==null)
			{
				return "";
			}
			((LabelComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
			// An empty parent label name is reported as "Root". SetPriorLabel turns "Root" back
			// into "", so a value read here can be written back unchanged.
			String str=((TableLabelComponent)m_pComp).Xlcbq();
			if(StringUtil.equals(str, ""))
			{
				str="Root";
			}
			return str;
		}
		public override void SetPriorLabel(String str)
		{
			if(m_pComp==null)
			{
				return ;
			}
			str=CmdUtil.CMD_Check_String(str);
			((LabelComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
			// For example, SetPriorLabel("Root") stores "" as the parent name, while any other
			// checked text is stored as given.
			if(StringUtil.equals(str, "Root"))
			{
				str="";
			}
			((TableLabelComponent)m_pComp).setParentLabelName(str);
		}
		public bool IsGrouping()
		{
			if(m_pComp==null)
			{
				return false;
			}
			((LabelComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
			return ((LabelComponent)m_pComp).isGrouping();
		}
		public void SetGrouping(bool b)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((LabelComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
			((LabelComponent)m_pComp).setGrouping(b);
		}
		public bool IsAutoSplit()
		{
			if(m_pComp==null)
			{
				return false;
			}
			((LabelComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
			return ((LabelComponent)m_pComp).isAutoSplit();
		}
		public void SetAutoSplit(bool b)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((LabelComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
			((LabelComponent)m_pComp).setAutoSplit(b);
		}
		public int GetRightGroupingCount()
		{
			if(m_pComp==null)
			{
				return 0;
			}
			((LabelComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(2);
			return ((LabelComponent)m_pComp).getRightGroupingCount();
		}
		public void SetRightGroupingCount(int i)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((LabelComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(2);
			((LabelComponent)m_pComp).setRightGroupingCount(i);
		}
		public int GetLeftGroupingCount()
		{
			if(m_pComp==null)
			{
				return 0;
			}
			((LabelComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(2);
			return ((LabelComponent)m_pComp).getLeftGroupingCount();
		}
		public void SetLeftGroupingCount(int i)
		{
			if(m_pComp==null)
			{
				return ;
			}
			((LabelComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(2);
			((LabelComponent)m_pComp).setLeftGroupingCount(i);
		}
	}
}
