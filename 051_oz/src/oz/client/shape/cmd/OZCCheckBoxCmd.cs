/*
 * Provides a script-facing command layer over a check box component held in m_pComp, and casts it
 * to OZCCheckBox on every call. Each getter returns a neutral default (false, an empty string or
 * 0) when no component is attached. Otherwise a getter reads one property and turns internal
 * constants back into names such as "Left" or "WindowsXP". Most setters follow one order: return
 * if there is no component, call ThrowJSEventExcuteDeny with a flag, normalize the argument, write
 * the property, then call UpdatePage. Where the drawn mark changes, reMakeBuffer runs before
 * UpdatePage. Setter and getter names mirror each other, so a value written by name reads back as
 * the same name.
 */
using System;

using System.Windows;
using System.Windows.Controls;

using oz.client.shape;
using OZCCheckBox = CheckBoxInputComponent;
using OZValue = zyuZ;
using OZColorUtil = OZCDC;

namespace oz.client.shape.cmd{
	/// <summary>
	/// Inherits m_pComp and the IsEditable/SetEditable hooks from OZCOneICCmd; m_pComp must be a
	/// CheckBoxInputComponent, or each cast throws InvalidCastException.
	/// </summary>
	internal class OZCCheckBoxCmd : OZCOneICCmd{
		/**
			constructor
		*/
		public OZCCheckBoxCmd(Object obj): base(obj){
		}

		public OZCCheckBoxCmd(): base(){
		}



        /// <summary>
        /// Reports false both when the box is unchecked and when no component is attached, so
        /// callers cannot tell these two cases apart from the result.
        /// </summary>
        public bool IsChecked()
        {
            if (m_pComp == null) return false;
            return ((OZCCheckBox)m_pComp).isChecked();
        }

        /// <summary>
        /// ThrowJSEventExcuteDeny is called before setChecked, so if that call throws, the check
        /// state is left unchanged; the change is then pushed with the value update kind rather
        /// than a plain repaint.
        /// </summary>
        public void SetChecked(bool b)
        {
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_VALUE);	// BCI4JNI.DLL'のメソッド利用不許可
            ((OZCCheckBox)m_pComp).setChecked(b);
            ((OZCCheckBox)m_pComp).UpdatePage(true, OZConst.OZC_UPATE_VALUE);
        }

        /// <summary>
        /// Returns the string the component stores for the checked state, or an empty string when
        /// there is no component.
        /// </summary>
        public string GetCheckedValue()
        {
            if (m_pComp == null) return "";
            return ((OZCCheckBox)m_pComp).getCheckValue();
        }

        /// <summary>
        /// The argument passes through CMD_Check_String before it is stored; this setter uses
        /// UpdatePage(false), while SetChecked uses UpdatePage(true, ...).
        /// </summary>
        public void SetCheckedValue(string str)
        {
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_PARSED);	// BCI4JNI.DLL'のメソッド利用不許可
            str = OZValue.CMD_Check_String(str);
            ((OZCCheckBox)m_pComp).setCheckValue(str);
            ((OZCCheckBox)m_pComp).UpdatePage(false);
        }


        /// <summary>
        /// Counterpart of GetCheckedValue for the unchecked state, with the same empty-string
        /// default.
        /// </summary>
        public string GetUnCheckedValue()
        {
            if (m_pComp == null) return "";
            return ((OZCCheckBox)m_pComp).getUnCheckValue();
        }

        /// <summary>
        /// Mirrors SetCheckedValue for the unchecked state, with the same flag, the same
        /// normalization and the same UpdatePage(false).
        /// </summary>
        public void SetUnCheckedValue(string str)
        {
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_PARSED);	// BCI4JNI.DLL'のメソッド利用不許可
            str = OZValue.CMD_Check_String(str);
            ((OZCCheckBox)m_pComp).setUnCheckValue(str);
            ((OZCCheckBox)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Stores the script after CMD_Check_String; unlike the other setters here, it makes no
        /// ThrowJSEventExcuteDeny call before writing.
        /// </summary>
        public void SetFormPDFScript(string str)
        {
            if (m_pComp == null) return;

            str = OZValue.CMD_Check_String(str);
            ((OZCCheckBox)m_pComp).setFormPDFScript(str);
            ((OZCCheckBox)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Maps the stored alignment constant to "Left", "Center" or "Right"; any other value gives
        /// an empty string.
        /// </summary>
        public string GetHorizontalCheckAlignment() 
        {
            if(m_pComp==null) return "";
            String ret = "";

            switch( ((OZCCheckBox)m_pComp).getCheckHorzAlign() ){
            case OZCConst.OZC_LEFT	: ret = "Left"; break;
            case OZCConst.OZC_CENTER: ret = "Center"; break;
            case OZCConst.OZC_RIGHT	: ret = "Right"; break;
            }
            return ret; 
        }

        public void SetHorizontalCheckAlignment(String strAlign)
        {
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_ALL);	// BCI4JNI.DLL'のメソッド利用不許可
            // A null argument becomes an empty string so CompareNoCase always gets a string.
            // Matching ignores case, so "center" selects OZC_CENTER. An unmatched name leaves the
            // alignment as it was but still triggers the repaint below.
            if (strAlign == null) strAlign = "";
            if (OZValue.CompareNoCase(strAlign, "Left") == 0)
            {
                ((OZCCheckBox)m_pComp).setCheckHorzAlign(OZCConst.OZC_LEFT);
            }
            else if (OZValue.CompareNoCase(strAlign, "Center") == 0)
            {
                ((OZCCheckBox)m_pComp).setCheckHorzAlign(OZCConst.OZC_CENTER);
            }
            else if (OZValue.CompareNoCase(strAlign, "Right") == 0)
            {
                ((OZCCheckBox)m_pComp).setCheckHorzAlign(OZCConst.OZC_RIGHT);
            }

            ((OZCCheckBox)m_pComp).UpdatePage(true);
        }

        /// <summary>
        /// Editability is read from the component's enable state, so a disabled check box reports
        /// itself as not editable.
        /// </summary>
        public override bool IsEditable()
        {
            if (m_pComp == null) return false;
            return ((OZCCheckBox)m_pComp).isEnable();
        }

        /// <summary>
        /// Passes the editable deny flag and the editable update kind, whereas the property setters
        /// below use the SET_ALL flag and a plain UpdatePage(true).
        /// </summary>
        public override void SetEditable(bool b)
        {
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_EDITBALE);	// BCI4JNI.DLL'のメソッド利用不許可
            ((OZCCheckBox)m_pComp).setEnable(b);
            ((OZCCheckBox)m_pComp).UpdatePage(true, OZConst.OZC_UPATE_EDITABLE);
        }

        public void SetCheckFrameStyle(String strStyle)
        {
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_ALL);	// BCI4JNI.DLL'のメソッド利用不許可
            // CMD_Check_String normalizes the name before the case-insensitive match. "Standard",
            // "WindowsXP" and "Flat" are the only accepted names; any other name keeps the current
            // style.
            strStyle = OZValue.CMD_Check_String(strStyle);
            if (OZValue.CompareNoCase(strStyle, "Standard") == 0)
            {
                ((OZCCheckBox)m_pComp).setCheckFrameStyle(OZConst.OZC_FRAME_STANDARD);
            }
            else if (OZValue.CompareNoCase(strStyle, "WindowsXP") == 0)
            {
                ((OZCCheckBox)m_pComp).setCheckFrameStyle(OZConst.OZC_FRAME_XP);
            }
            else if (OZValue.CompareNoCase(strStyle, "Flat") == 0)
            {
                ((OZCCheckBox)m_pComp).setCheckFrameStyle(OZConst.OZC_FRAME_FLAT);
            }
            ((OZCCheckBox)m_pComp).UpdatePage(true);
        }

        /// <summary>
        /// Inverse of SetCheckFrameStyle; an unrecognized stored constant returns an empty string.
        /// </summary>
        public string GetCheckFrameStyle() 
        {
            if (m_pComp == null) return "";
            String ret = "";

            switch (((OZCCheckBox)m_pComp).getCheckFrameStyle()) {
            case OZConst.OZC_FRAME_STANDARD: ret = "Standard";  break;
            case OZConst.OZC_FRAME_XP:		  ret = "WindowsXP"; break;
            case OZConst.OZC_FRAME_FLAT:	  ret = "Flat";		 break;
            }
            return ret; 
        }

        public void SetCheckFrameColor(String strColor) {
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_ALL);	// BCI4JNI.DLL'のメソッド利用不許可
            // RGBFromString turns the color text into an integer, which is stored as is;
            // GetCheckFrameColor formats it back with RGBToString.
            int col = OZColorUtil.RGBFromString(strColor);
            ((OZCCheckBox)m_pComp).setCheckFrameColor(col);
            ((OZCCheckBox)m_pComp).UpdatePage(true);
        }

        public String GetCheckFrameColor() { 
            if(m_pComp==null) return "";
            return OZColorUtil.RGBToString(((OZCCheckBox)m_pComp).getCheckFrameColor()); 
        }

        /// <summary>
        /// reMakeBuffer runs with the buffer update kind before UpdatePage here, a step that
        /// SetCheckFrameThickness does not take.
        /// </summary>
        public void SetCheckFrameSize(double i)
        {
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_ALL);	// BCI4JNI.DLL'のメソッド利用不許可
            ((OZCCheckBox)m_pComp).setCheckFrameSize(i);
            ((OZCCheckBox)m_pComp).reMakeBuffer(OZConst.OZC_UPATE_BUFFER);
            ((OZCCheckBox)m_pComp).UpdatePage(true);
        }

        /// <summary>
        /// Returns 0 when there is no component, which cannot be told apart from a stored size of
        /// 0.
        /// </summary>
        public double GetCheckFrameSize()
        {
            if (m_pComp == null) return 0;
            return ((OZCCheckBox)m_pComp).getCheckFrameSize();
        }

        public void SetCheckFrameThickness(double i)
        {
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_ALL);	// BCI4JNI.DLL'のメソッド利用不許可
            ((OZCCheckBox)m_pComp).setCheckFrameThick(i);
            ((OZCCheckBox)m_pComp).UpdatePage(true);
        }

        public double GetCheckFrameThickness() 
        {
            if (m_pComp == null) return 0;
            return ((OZCCheckBox)m_pComp).getCheckFrameThick();
        }

        /// <summary>
        /// Follows the same parse, store and repaint path as SetCheckFrameColor, applied to the
        /// mark color.
        /// </summary>
        public void SetCheckMarkColor(String strColor) {
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_ALL);	// BCI4JNI.DLL'のメソッド利用不許可
            int col = OZColorUtil.RGBFromString(strColor);
            ((OZCCheckBox)m_pComp).setCheckMarkColor(col);
            ((OZCCheckBox)m_pComp).UpdatePage(true);
        }

        public String GetCheckMarkColor() { 
            if(m_pComp==null) return "";
            return OZColorUtil.RGBToString(((OZCCheckBox)m_pComp).getCheckMarkColor());
        }

        /// <summary>
        /// Follows the same path for the frame background color; the getter below returns an empty
        /// string instead of a formatted color when no component exists.
        /// </summary>
        public void SetCheckFrameBackgroundColor(String strColor){
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_ALL);	// BCI4JNI.DLL'のメソッド利用不許可
            int col = OZColorUtil.RGBFromString(strColor);
            ((OZCCheckBox)m_pComp).setCheckFrameBackgroundColor(col);
            ((OZCCheckBox)m_pComp).UpdatePage(true);
        }

        public String GetCheckFrameBackgroundColor() { 
            if (m_pComp == null) return "";
            return OZColorUtil.RGBToString(((OZCCheckBox)m_pComp).getCheckFrameBackgroundColor());
        }

        /// <summary>
        /// All names are compared without case: "Check" selects OZC_STYLE_RECTANGLE, "Radio"
        /// selects OZC_STYLE_RADIO, and the name held in OZCIRCLE selects the circle style. As with
        /// a size change, a style change rebuilds the buffer before the page update.
        /// </summary>
        public void SetCheckStyle(String strStyle) {
            if (m_pComp == null) return;
            ((OZCCheckBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_ALL);	// BCI4JNI.DLL'のメソッド利用不許可
            if (strStyle == null) strStyle = "";

            if (OZValue.CompareNoCase(strStyle, "Check") == 0) {
                ((OZCCheckBox)m_pComp).setCheckStyle(OZConst.OZC_STYLE_RECTANGLE);
            }
            else if (OZValue.CompareNoCase(strStyle, "Radio") == 0) {
                ((OZCCheckBox)m_pComp).setCheckStyle(OZConst.OZC_STYLE_RADIO);
            }
            else if (OZValue.CompareNoCase(strStyle, OZCIRCLE) == 0) {
                ((OZCCheckBox)m_pComp).setCheckStyle(OZConst.OZC_STYLE_CIRCLE);
            }
            ((OZCCheckBox)m_pComp).reMakeBuffer(OZConst.OZC_UPATE_BUFFER);
            ((OZCCheckBox)m_pComp).UpdatePage(true);
        }

        /// <summary>
        /// Reverses the mapping in SetCheckStyle, so the rectangle style reads back as "Check" and
        /// the circle style as the OZCIRCLE name.
        /// </summary>
        public String GetCheckStyle() { 
            if (m_pComp == null) return "";
            String ret = "";
            switch(((OZCCheckBox)m_pComp).getCheckStyle()) {
            case OZConst.OZC_STYLE_RECTANGLE: ret = "Check"; break;
            case OZConst.OZC_STYLE_RADIO:	  ret = "Radio";  break;
            case OZConst.OZC_STYLE_CIRCLE:	  ret = OZCIRCLE;		 break;
            }
            return ret; 
        }
    }
}
