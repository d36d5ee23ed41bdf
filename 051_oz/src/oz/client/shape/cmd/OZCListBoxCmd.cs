/*
 * Wraps a list box component in m_pComp for scripts; each method returns a default when no
 * component is attached and otherwise casts m_pComp to OZCListBox. The item list is held as one
 * delimited string. GetText, GetItems and SetItems all read or replace that string, and
 * jsFunction_GetItemsJSON parses the same string as CSV rows of id and value. Setters that change
 * what is shown call RedrawCurrentCaption or reMakeBuffer before UpdatePage.
 */
using System;

using System.Windows;
using System.Windows.Controls;

using oz.client.shape;
using OZValue = zyuZ;
using OZCSVFileR = oz.cframework.cp.client.api.OZCSVStringReader;
using OZStringWriter = TextBuilder;
using JSONWriter = JSONObject;

namespace oz.client.shape.cmd{
	internal class OZCListBoxCmd : OZCOneICCmd{

		/**
			constructor
		*/

		public OZCListBoxCmd(object obj) : base(obj){
		}


		public OZCListBoxCmd() : base(){
		}




        public int GetSelectedIndex()
        {
            // A missing component gives 0, which is also a valid index; the text box caret getters
            // return -1 in that case instead.
            if (m_pComp == null) return 0;
            return ((OZCListBox)m_pComp).getSelectedIndex();
        }

        /// <summary>
        /// After setSelection, RedrawCurrentCaption refreshes the shown caption before the page
        /// receives the value update.
        /// </summary>
        public void SetSelectedIndex(int nValue)
        {
            if (m_pComp == null) return;

        	((OZCListBox)m_pComp).setSelection(nValue);
        	((OZCListBox)m_pComp).RedrawCurrentCaption();
        	((OZCListBox)m_pComp).UpdatePage(true, OZConst.OZC_UPATE_VALUE);
        }



        /// <summary>
        /// The drop-down item count is stored as the component's max index.
        /// </summary>
        public int GetDropDownItemCount()
        {
            if (m_pComp == null) return 0;
            return ((OZCListBox)m_pComp).getMaxIndex();
        }

        public void SetDropDownItemCount(int nValue)
        {
            if (m_pComp == null) return;
            ((OZCListBox)m_pComp).setMaxIndex(nValue);
            ((OZCListBox)m_pComp).UpdatePage(true);
        }




        public String GetButtonAlign(int ozcid) 
        {
            if (m_pComp == null) return "";
            // Any alignment other than OZC_LEFT reads as "Right".
            int align = ((OZCListBox)m_pComp).getButtonAlign(); 
            if (align == OZConst.OZC_LEFT) return "Left";
            return "Right";
        }

        public void SetButtonAlign(String str) {
            if (m_pComp == null) return;

            // After normalization, any value other than "Left" puts the button on the right. The
            // text alignment is then set to the side opposite the button, so a left button gives
            // right-aligned text, and reMakeBuffer rebuilds the drawing before the update.
            str = OZValue.CMD_Check_String(str);
            String cmp = str;
            if (OZValue.equals(cmp, "Left")) {
                ((OZCListBox)m_pComp).setButtonAlign(OZConst.OZC_LEFT);
            } else {
                ((OZCListBox)m_pComp).setButtonAlign(OZConst.OZC_RIGHT);
            }
		
		    if (((OZCListBox)m_pComp).getButtonAlign() == OZConst.OZC_LEFT)
                ((OZCListBox)m_pComp).setHorzAlign(OZConst.OZC_RIGHT);
		    else
                ((OZCListBox)m_pComp).setHorzAlign(OZConst.OZC_LEFT);
	    
            ((OZCListBox)m_pComp).reMakeBuffer(OZConst.OZC_UPATE_BUFFER);
            ((OZCListBox)m_pComp).UpdatePage(true);
        }


		public void SetFormPDFScript(String str) {
            if (m_pComp == null) return;
            str = OZValue.CMD_Check_String(str);
            ((OZCListBox)m_pComp).setFormPDFScript(str);
            ((OZCListBox)m_pComp).UpdatePage(false);
        }



        /// <summary>
        /// Returns the caption, whereas GetText returns the whole item string.
        /// </summary>
        public String GetSelectedItemText()
        {
            if (m_pComp == null) return "";
            return ((OZCListBox)m_pComp).getCaption();
        }


        public override String GetText()
        {
            if (m_pComp == null) return "";
            return ((OZCListBox)m_pComp).getItems();
        }


        /// <summary>
        /// Replacing the items redraws the caption against the new list, then reports a text update
        /// rather than a value update.
        /// </summary>
        public override void SetText(String str) {
            if (m_pComp == null) return;
            str = OZValue.CMD_Check_String(str);

            ((OZCListBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_VALUE);	// BCI4JNI.DLL'のメソッド利用不許可
        	((OZCListBox)m_pComp).setItems(str);
        	((OZCListBox)m_pComp).RedrawCurrentCaption();
        	((OZCListBox)m_pComp).UpdatePage(true, OZConst.OZC_UPATE_TEXT);
        }



        public string GetItems() { return GetText(); }
        public void SetItems(String str) { SetText(str); }



        /// <summary>
        /// Parses the item string with quote handling and comma-separated columns, one row per
        /// ReadString call. A row with two or more columns takes its id from column 0 and its value
        /// from column 1, ignoring extra columns; a one-column row uses that cell for both. Rows
        /// with an empty id are skipped, so a row A,Apple gives id A and value Apple, a row B gives
        /// id and value B, and a row ,X gives nothing.
        /// </summary>
        public String jsFunction_GetItemsJSON()
        {
            if (m_pComp == null) return "[]";
            string v = ((OZCListBox)m_pComp).getItems();

            OZCSVFileR f = new OZCSVFileR(v);
            f.SetQuoteProcess(true);
            f.SetTokenCol(",");
            OZStringWriter sb = new OZStringWriter();
            try
            {
                OZList<string> arr = new OZList<string>();
                while (true)
                {
                    // Clearing before each read keeps GetCount tied to the row just read.
                    arr.SetCount(0);
                    if (f.ReadString(arr) == false)
                        break;
                    int alen = arr.GetCount();
                    if (alen > 1)
                    {
                        v = arr.GetAt(1);
                        if (OZValue.IsEmpty(arr.GetAt(0)) == false)
                        {
                            // A comma is written only when an object is already in the buffer, so
                            // the first object has no leading comma.
                            if (sb.size() > 0) sb.writeChar(',');
                            sb.write("{\"id\":");
                            sb.write(JSONWriter.ConvertString(arr.GetAt(0)));
                            sb.write(",\"value\":");
                            sb.write(JSONWriter.ConvertString(v));
                            sb.writeChar('}');
                        }
                    }
                    else if (alen > 0)
                    {
                        v = arr.GetAt(0);
                        if (OZValue.IsEmpty(v) == false)
                        {
                            if (sb.size() > 0) sb.writeChar(',');
                            sb.write("{\"id\":");
                            sb.write(JSONWriter.ConvertString(v));
                            sb.write(",\"value\":");
                            sb.write(JSONWriter.ConvertString(v));
                            sb.writeChar('}');
                        }
                    }
                }

            }
            catch (Exception)
            {

            }
            // Any exception while parsing is swallowed, so the result closes over the objects
            // built so far; the opening bracket is added on return.
            sb.writeChar(']');
            return "[" + sb.XJnq();
        }

    }
}
