/*
 * Provides script-facing commands for a text box component in m_pComp, cast to OZCTextBox on each
 * call, with defaults returned when no component is attached. Layout and value setters call
 * ThrowJSEventExcuteDeny with a flag first. Caret and selection methods call
 * ThrowJSEventExcuteAllow instead and then stop when Environment.s_beForm is false;
 * SetTextInputMode also calls ThrowJSEventExcuteAllow. Keyboard type, input mode and return key
 * type translate between names and OZKeyboardKind or OZReportConst values. Unknown names are
 * ignored on set, and unknown values give an empty string on get. Filter getters return the
 * filter's GetIDispatchImpl(true) object, or null.
 */
using System;

using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;

using oz.client.shape;
using OZCTextBox = OZTextBoxComponent;
using OZValue = zyuZ;
using OZNFCFilter = NFCScanFilterShape;
using OZReportBarcodeFilter = BarcodeScanFilterComp;

namespace oz.client.shape.cmd{
	internal class OZCTextBoxCmd : OZCOneICCmd{
		/**
			constructor
		*/

		public OZCTextBoxCmd(Object obj) : base(obj) {
		}

		public OZCTextBoxCmd() : base(){
		}


        /// <summary>
        /// Returns false both for a single-line box and when no component is attached.
        /// </summary>
        public bool IsMultiLine()
        {
            if (m_pComp == null) return false;
            return ((OZCTextBox)m_pComp).isMultiLine();
        }

		/// <summary>
		/// Uses the layout deny flag, as SetShowPasswordChar does.
		/// </summary>
		public void SetMultiLine(bool b) {
            if (m_pComp == null) return;
            ((OZCTextBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_LAYOUT);	// BCI4JNI.DLL'のメソッド利用不許可
            ((OZCTextBox)m_pComp).setMultiLine(b);
            ((OZCTextBox)m_pComp).UpdatePage(true);
        }	
	
	
		/// <summary>
		/// Forwards to GetHorizontalTextAlignment and SetHorizontalTextAlignment, so both name
		/// pairs act on the same property.
		/// </summary>
		public String GetHorizontalAlign( ) { return GetHorizontalTextAlignment( );}

		public void SetHorizontalAlign(String str) {  SetHorizontalTextAlignment(str); }
	
	
	
		/// <summary>
		/// Returns 0 when there is no component.
		/// </summary>
		public int GetMaxLength( ) {
            if (m_pComp == null) return 0;
            return ((OZCTextBox)m_pComp).getMaxLength(); 
        }

		/// <summary>
		/// The length is stored as given, with no deny call, and then the page is repainted.
		/// </summary>
		public void SetMaxLength(int i) {
            if (m_pComp == null) return;
            ((OZCTextBox)m_pComp).setMaxLength(i);
            ((OZCTextBox)m_pComp).UpdatePage(true);
        }


		public bool IsHidden( ) {
            if (m_pComp == null) return false;
            return ((OZCTextBox)m_pComp).isHidden(); 
        }

	
		/// <summary>
		/// Passes the numeric update kind 65552, the same one SetKeyboardType uses, instead of a
		/// named OZConst value.
		/// </summary>
		public void SetHidden(bool b) {
            if (m_pComp == null) return;
            ((OZCTextBox)m_pComp).setHidden(b);
            ((OZCTextBox)m_pComp).UpdatePage(true, 65552);
        }
	
	


		public void SetFormPDFScript(String str) {
            if (m_pComp == null) return;

            str = OZValue.CMD_Check_String(str);
            ((OZCTextBox)m_pComp).setFormPDFScript(str);
            ((OZCTextBox)m_pComp).UpdatePage(false);
        }
	
	
	
	
		/// <summary>
		/// Returns the name for each OZKeyboardKind value listed; any other value gives an empty
		/// string.
		/// </summary>
		public String GetKeyboardType() {
            if (m_pComp == null) return "";
		    int val = ((OZCTextBox)m_pComp).getKeyBoardType();
			if( val == OZKeyboardKind.KEY_DEFAULT		) return "Default"; 
			if( val == OZKeyboardKind.KEY_ENGLISH		) return "English"; 
			if( val == OZKeyboardKind.KEY_NUMERIC_DEC	) return "Numeric"; 
			if( val == OZKeyboardKind.KEY_EXTERNAL		) return "External"; 
			if( val == OZKeyboardKind.KEY_ADDRESS 		) return "Address"; 
			if( val == OZKeyboardKind.KEY_EMAIL 		) return "Email"; 
			if( val == OZKeyboardKind.KEY_PHONE 		) return "Phone"; 
			if( val == OZKeyboardKind.KEY_URL 			) return "URL";

			if( val == OZKeyboardKind.KEY_NATIVE 		) return "Native"; 
			if( val == OZKeyboardKind.KEY_ENGLISH_FULL	) return "English_Full"; 
			if( val == OZKeyboardKind.KEY_KATAKANA 	    ) return "Katakana"; 
			if( val == OZKeyboardKind.KEY_KATAKANA_HALF 	    ) return "Katakana_Half"; 
            return "";
		}
		
		public void SetKeyboardType(String str) {
            if (m_pComp == null) return;
            // After CMD_Check_String, OZValue.equals compares the name against each listed name in
            // turn. An unknown name leaves the type unchanged, but the page update with kind 65552
            // still runs.
            str = OZValue.CMD_Check_String(str);
            String cmp = str;
			if (OZValue.equals("Default",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_DEFAULT);
			else if (OZValue.equals("English",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_ENGLISH);
			else if (OZValue.equals("Numeric",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_NUMERIC_DEC);
			else if (OZValue.equals("External",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_EXTERNAL);
			else if (OZValue.equals("Address",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_ADDRESS);
			else if (OZValue.equals("Email",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_EMAIL);
			else if (OZValue.equals("Phone",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_PHONE);
			else if (OZValue.equals("URL",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_URL);

			else if (OZValue.equals("Native",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_NATIVE);
			else if (OZValue.equals("English_Full",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_ENGLISH_FULL);
			else if (OZValue.equals("Katakana",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_KATAKANA);
			else if (OZValue.equals("Katakana_Half",cmp))     ((OZCTextBox)m_pComp).setKeyBoardType(OZKeyboardKind.KEY_KATAKANA_HALF);
            ((OZCTextBox)m_pComp).UpdatePage(true, 65552);
        }
		
		public String GetKeyboardParameter() {
            if (m_pComp == null) return "";
            return ((OZCTextBox)m_pComp).getKeyBoardParameter(); 
        }
		
		/// <summary>
		/// The parameter is stored as passed, without CMD_Check_String, and only UpdatePage(false)
		/// follows.
		/// </summary>
		public void SetKeyboardParameter(String str) {
            if (m_pComp == null) return;

            ((OZCTextBox)m_pComp).setKeyBoardParameter(str);
            ((OZCTextBox)m_pComp).UpdatePage(false);
        }

		/// <summary>
		/// Editability is read from the component's enable state.
		/// </summary>
		public override bool IsEditable(){
            if (m_pComp == null) return false;
            return ((OZCTextBox)m_pComp).isEnable(); 
        }
		public override void SetEditable(bool b){
            if (m_pComp == null) return;
            ((OZCTextBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_EDITBALE);	// BCI4JNI.DLL'のメソッド利用不許可
            ((OZCTextBox)m_pComp).setEnable(b);
            ((OZCTextBox)m_pComp).UpdatePage(true, OZConst.OZC_UPATE_EDITABLE);
        }



        /// <summary>
        /// Stores the normalized text as the caption and sends a value update, whereas the list
        /// box's SetText sends a text update.
        /// </summary>
        public override void SetText(String str)
        {
            if (m_pComp == null) return;
            str = OZValue.CMD_Check_String(str);
            ((OZCTextBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_VALUE);	// BCI4JNI.DLL'のメソッド利用不許可
            ((OZCTextBox)m_pComp).setCaption(str);
            ((OZCTextBox)m_pComp).UpdatePage(true, OZConst.OZC_UPATE_VALUE);
        }


		/// <summary>
		/// The deny check runs first, even when the state already matches. A matching state then
		/// returns before setShowPasswordChar and UpdatePage, so setting the same value again
		/// causes no repaint.
		/// </summary>
		public void SetShowPasswordChar(bool bShow) {
            if (m_pComp == null) return;

            ((OZCTextBox)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(OZReportService.OZE_EVENT_FLAG_SET_LAYOUT);	// BCI4JNI.DLL'のメソッド利用不許可
            if (((OZCTextBox)m_pComp).isShowPasswordChar() == bShow)
                return;
            ((OZCTextBox)m_pComp).setShowPasswordChar(bShow);
            ((OZCTextBox)m_pComp).UpdatePage(true);
        }


		public  bool IsShowPasswordChar() {
            if (m_pComp == null) return false;
            return ((OZCTextBox)m_pComp).isShowPasswordChar(); 
        }
	
	
	
		/// <summary>
		/// The parameterless overload passes null for is_main.
		/// </summary>
		public int GetCaretIndex()									{ return GetCaretIndex(null); }
		/// <summary>
		/// Returns -1 when there is no component or when Environment.s_beForm is false; otherwise
		/// it reads the cursor position through GetTextSelection with OZF_TEXT_CURSOR.
		/// </summary>
		public int GetCaretIndex(Object is_main) {
            if (m_pComp == null) return -1;
            ((OZCTextBox)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33038464);	// BCI4JNI.DLL'のメソッド利用許可
            if (oz.cframework.cp.io.Environment.s_beForm == false)
                return -1;

            // ChangeType_Bool converts is_main to a bool, with the component's XRjbq() result as
            // its third argument.
            bool b_main = OZValue.ChangeType_Bool(null, is_main, ((OZCTextBox)m_pComp).xmjbQ.XRjbq());

            return ((OZCTextBox)m_pComp).GetTextSelection(OZConst.OZF_TEXT_CURSOR, b_main);
        }
	
		public void SetCaretIndex(int i) { SetCaretIndex(i, null); }
		/// <summary>
		/// A negative index is clamped to 0 and applied as a selection of length 0 starting there,
		/// so SetCaretIndex(-3) becomes SetTextSelection(0, 0, ...).
		/// </summary>
		public void SetCaretIndex(int i, Object is_main) {
		    if (m_pComp == null) return;
            ((OZCTextBox)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33038464);	// BCI4JNI.DLL'のメソッド利用許可

            if (oz.cframework.cp.io.Environment.s_beForm == false)
                return;

            if (i < 0) i = 0;
            bool b_main = OZValue.ChangeType_Bool(null, is_main, ((OZCTextBox)m_pComp).xmjbQ.XRjbq());
            ((OZCTextBox)m_pComp).SetTextSelection(i, 0, b_main);
        }
	
		
		/// <summary>
		/// Uses the same guards as GetCaretIndex but reads the start with OZF_TEXT_SELECT.
		/// </summary>
		public int GetSelectionStart() { return GetSelectionStart(null); }
		public int GetSelectionStart(Object is_main) {
            if (m_pComp == null) return -1;
            ((OZCTextBox)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33038464);	// BCI4JNI.DLL'のメソッド利用許可

            if (oz.cframework.cp.io.Environment.s_beForm == false)
                return -1;
            bool b_main = OZValue.ChangeType_Bool(null, is_main, ((OZCTextBox)m_pComp).xmjbQ.XRjbq());
            return ((OZCTextBox)m_pComp).GetTextSelection(OZConst.OZF_TEXT_SELECT, b_main);
        }
	
		/// <summary>
		/// Uses the same guards but reads the length with OZF_TEXT_LENGTH.
		/// </summary>
		public int GetSelectionLength() { return GetSelectionLength(null); }
		public int GetSelectionLength(Object is_main) {
            if (m_pComp == null) return -1;
            ((OZCTextBox)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33038464);	// BCI4JNI.DLL'のメソッド利用許可

            if (oz.cframework.cp.io.Environment.s_beForm == false)
                return -1;
            bool b_main = OZValue.ChangeType_Bool(null, is_main, ((OZCTextBox)m_pComp).xmjbQ.XRjbq());
            return ((OZCTextBox)m_pComp).GetTextSelection(OZConst.OZF_TEXT_LENGTH, b_main);
        }
	
	
		public void SetSelection(int s, int l) { SetSelection( s, l, null); }
		/// <summary>
		/// Only the start is clamped, so SetSelection(-2, 4) becomes start 0 with length 4; the
		/// length is passed on unchanged.
		/// </summary>
		public void SetSelection(int s, int l, Object is_main) {
		    if (m_pComp == null) return;
            ((OZCTextBox)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33038464);	// BCI4JNI.DLL'のメソッド利用許可

            if (oz.cframework.cp.io.Environment.s_beForm == false)
                return;

            if (s < 0) s = 0;
            bool b_main = OZValue.ChangeType_Bool(null, is_main, ((OZCTextBox)m_pComp).xmjbQ.XRjbq());
            ((OZCTextBox)m_pComp).SetTextSelection(s, l, b_main);
        }




        /// <summary>
        /// Stores the filter name after normalization; only UpdatePage(false) follows.
        /// </summary>
        public void SetTextFilterName(String str)
        {
            if (m_pComp == null) return;
            str = OZValue.CMD_Check_String(str);
            ((OZCTextBox)m_pComp).setTextFilterName(str);
            ((OZCTextBox)m_pComp).UpdatePage(false);
        }


        public String GetTextFilterName() 
        {
            if (m_pComp == null) return "";
            return ((OZCTextBox)m_pComp).getTextFilterName(); 
        }


        /// <summary>
        /// Returns the GetIDispatchImpl(true) object of the current filter, or null when either the
        /// component or the filter is missing.
        /// </summary>
        public Object GetTextFilter() { 
            if (m_pComp == null) return null;
            InputFilterShape filter = ((OZCTextBox)m_pComp).getTextFilter();
            if (filter != null) return filter.GetIDispatchImpl(true);
            return null; 
        }







		/// <summary>
		/// Compares the raw string, without CMD_Check_String, against "Keyboard", the OZBARCODE
		/// name and "NFC" using OZValue.equals. Any other value keeps the current mode but still
		/// calls UpdatePage(false).
		/// </summary>
		public void SetTextInputMode(String str) { 
            if (m_pComp == null) return;

            ((OZCTextBox)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);	// BCI4JNI.DLL'のメソッド利用許可

            if (OZValue.equals(str, "Keyboard"))
                ((OZCTextBox)m_pComp).setTextInputMode(OZReportConst.OZF_INPUT_KEYBOARD);
            else if (OZValue.equals(str, OZBARCODE))
                ((OZCTextBox)m_pComp).setTextInputMode(OZReportConst.OZF_INPUT_BARCODE);
            else if (OZValue.equals(str, "NFC"))
                ((OZCTextBox)m_pComp).setTextInputMode(OZReportConst.OZF_INPUT_NFC);

            ((OZCTextBox)m_pComp).UpdatePage(false);
		}

		/// <summary>
		/// Inverse of SetTextInputMode; an unknown mode gives an empty string.
		/// </summary>
		public String GetTextInputMode() { 
            if (m_pComp == null) return "";
            int mode = ((OZCTextBox)m_pComp).getTextInputMode(); 
			if( mode == OZReportConst.OZF_INPUT_KEYBOARD) return "Keyboard";
			if( mode == OZReportConst.OZF_INPUT_BARCODE ) return OZBARCODE;
			if( mode == OZReportConst.OZF_INPUT_NFC ) return "NFC";
			return "";
		}




        /// <summary>
        /// The name is stored as passed, without normalization.
        /// </summary>
        public void SetBarcodeScanFilterName(String str) { 
            if (m_pComp == null) return;
            ((OZCTextBox)m_pComp).setBarcodeFilterName(str);
            ((OZCTextBox)m_pComp).UpdatePage(false);
        }


        public String GetBarcodeScanFilterName() { 
            if (m_pComp == null) return "";
            return ((OZCTextBox)m_pComp).getBarcodeFilterName(); 
        }


        /// <summary>
        /// The explicit cast to BarcodeScanFilterComp throws InvalidCastException if
        /// getBarcodeFilter returns another type; a null result passes the cast and yields null.
        /// </summary>
        public Object GetBarcodeScanFilter() { 
            if (m_pComp == null) return null;
            OZReportBarcodeFilter filter = (OZReportBarcodeFilter)((OZCTextBox)m_pComp).getBarcodeFilter();
            if (filter != null) return filter.GetIDispatchImpl(true);
            return null;
        }





        /// <summary>
        /// Follows the same storage path as SetBarcodeScanFilterName.
        /// </summary>
        public void SetNFCScanFilterName(String str) { 
            if (m_pComp == null) return;
            ((OZCTextBox)m_pComp).setNFCFilterName(str);
            ((OZCTextBox)m_pComp).UpdatePage(false);
        }

		public String GetNFCScanFilterName() { 
            if (m_pComp == null) return "";
            return ((OZCTextBox)m_pComp).getNFCFilterName(); 
        }


        /// <summary>
        /// Follows the same cast-and-wrap path as GetBarcodeScanFilter, using NFCScanFilterShape.
        /// </summary>
        public Object GetNFCScanFilter() { 
            if (m_pComp == null) return null;
            OZNFCFilter filter = (OZNFCFilter)((OZCTextBox)m_pComp).getNFCFilter();
            if (filter != null) return filter.GetIDispatchImpl(true);
            return null;
        }







		/// <summary>
		/// Maps each listed return key constant to its name; any other value gives an empty string.
		/// </summary>
		public String GetReturnKeyType() { 
            if (m_pComp == null) return ""; 
		    int v = ((OZCTextBox)m_pComp).getReturnKeyType(); 
			if( v == OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_DEFAULT )	 return "Default"; 
			if( v == OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_DONE )	 return "Done";
			if( v == OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_GO )	 return "Go";
			if( v == OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_JOIN )	 return "Join";
 			if( v == OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_NEXT ) return "Next";
			if( v == OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_SEARCH ) return "Search"; 
			if( v == OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_SEND ) return "Send";
			return ""; 
		}

		/// <summary>
		/// Matches the raw string without normalization; an unmatched name keeps the current type,
		/// and UpdatePage(false) runs either way.
		/// </summary>
		public void SetReturnKeyType(String str) { 
            if (m_pComp == null) return;

            String cmp = str;
			if (OZValue.equals(cmp, "Default")) ((OZCTextBox)m_pComp).setReturnKeyType(OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_DEFAULT);
			else if (OZValue.equals(cmp,"Done")) ((OZCTextBox)m_pComp).setReturnKeyType(OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_DONE);
			else if (OZValue.equals(cmp,"Go")) ((OZCTextBox)m_pComp).setReturnKeyType(OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_GO);
			else if (OZValue.equals(cmp,"Join")) ((OZCTextBox)m_pComp).setReturnKeyType(OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_JOIN);
			else if (OZValue.equals(cmp,"Next")) ((OZCTextBox)m_pComp).setReturnKeyType(OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_NEXT);
			else if (OZValue.equals(cmp,"Search")) ((OZCTextBox)m_pComp).setReturnKeyType(OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_SEARCH);
			else if (OZValue.equals(cmp,"Send")) ((OZCTextBox)m_pComp).setReturnKeyType(OZKeyboardKind.OZ_KEYEVENT_RETURNKEY_SEND);
            ((OZCTextBox)m_pComp).UpdatePage(false);
		}
	}
}
