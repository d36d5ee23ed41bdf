/*
 * Exposes a toggle button component, held in m_pComp, to scripts. Every method does nothing, or
 * returns a default, when m_pComp is null. Setters change the component and then refresh it with
 * UpdatePage.
 */
using System.Windows.Controls;
using oz.client.shape.cmd;
namespace valnolin.client.shape.cmd
{
	internal class OZCToggleButtonCmd : OZCOneICCmd
	{
		public OZCToggleButtonCmd(object obj)
			: base(obj)
		{
		}

		public OZCToggleButtonCmd()
		{
		}

		public void SetFormPDFScript(string str)
		{
			if (m_pComp != null)
			{
				str = zyuZ.CMD_Check_String(str);
				((zUmZ)m_pComp).setFormPDFScript(str);
				((OZCBaseComponent)m_pComp).UpdatePage(false);
			}
		}
		public void Click()
		{
			if (m_pComp != null)
			{
				((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33128576);
				// Clicking acts only when Environment.s_beForm is set, and always runs the click
				// type 0 path, which advances to the next item and wraps to the first.
				if (oz.cframework.cp.io.Environment.s_beForm)
				{
					((ToggleButtonComponent)m_pComp)._OnClicked(((OZCBaseComponent)m_pComp).xmjbQ.XRjbq(), 0);
					((OZCBaseComponent)m_pComp).UpdatePage(true, 15);
				}
			}
		}
		public void SetFlatStyle(string str)
		{
			if (m_pComp != null)
			{
				((ToggleButtonComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);
				string a = str;
				// Matching is case-insensitive, "Flat" maps to 0 and "Standard" to 1. Any other
				// text keeps the current style but still refreshes the page.
				if (zyuZ.CompareNoCase(a, "Flat") == 0)
				{
					((ToggleButtonComponent)m_pComp).setFlatStyle(0);
				}
				else if (zyuZ.CompareNoCase(a, "Standard") == 0)
				{
					((ToggleButtonComponent)m_pComp).setFlatStyle(1);
				}
				((OZCBaseComponent)m_pComp).UpdatePage(true);
			}
		}
		public string GetFlatStyle()
		{
			if (m_pComp != null)
			{
				switch (((ToggleButtonComponent)m_pComp).getFlatStyle())
				{
				case 0:
					return "Flat";
				case 1:
					return "Standard";
				}
			}
			return "";
		}
		public int GetSelectedIndex()
		{
			if (m_pComp != null)
			{
				return ((ToggleButtonComponent)m_pComp).getSelection();
			}
			// Returns 0 when there is no component, not the -1 the component uses for no
			// selection.
			return 0;
		}
		public void SetSelectedIndex(int nValue)
		{
			if (m_pComp != null)
			{
				((ToggleButtonComponent)m_pComp).setSelection(nValue);
				((ToggleButtonComponent)m_pComp).updateCaptionFromSelection();
				((OZCBaseComponent)m_pComp).UpdatePage(true, 15);
			}
		}
		public string GetSelectedItemText()
		{
			if (m_pComp != null)
			{
				return ((ToggleButtonComponent)m_pComp).getCaption();
			}
			return "";
		}
		public override string GetText()
		{
			if (m_pComp != null)
			{
				return ((ToggleButtonComponent)m_pComp).getItems();
			}
			return "";
		}
		public override void SetText(string str)
		{
			if (m_pComp != null)
			{
				// The new items replace the old list while the index is kept; the caption is
				// looked up again at that index in the new list.
				str = zyuZ.CMD_Check_String(str);
				((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);
				((ToggleButtonComponent)m_pComp).setItems(str);
				((ToggleButtonComponent)m_pComp).updateCaptionFromSelection();
				((OZCBaseComponent)m_pComp).UpdatePage(true, 65552);
			}
		}
		/// <summary>
		/// GetItems and SetItems are aliases for GetText and SetText, so both names behave the same
		/// way.
		/// </summary>
		public string GetItems()
		{
			return GetText();
		}
		public void SetItems(string str)
		{
			SetText(str);
		}
	}
}
