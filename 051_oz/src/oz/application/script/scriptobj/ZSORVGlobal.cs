using System;
using System.Threading;
using System.Windows;
using System.Net;
using System.IO;


using oz.api;
using oz.client.util;
using oz.client.shape.cmd;
using oz.viewer.doc;
using oz.viewer.frame;
using oz.viewer.notify;
using oz.viewer.res;
using Environment = oz.cframework.cp.io.Environment;
using TimeZone = oz.client.util.TimeZone;
using OZCUtil = zyuZ;
using OZDialog = MessageDialog;
using OZJString = JavaStringMethods;
using OZCTemplate = OZReportTemplate;
using CallBackJSFunc = ScriptFunction;
using OZGNumFormat = FormatDigitsNumber;

namespace oz.application.script.scriptobj
{
    /// <summary> Window Global Library</summary>
    class ZSORVGlobal : OZCmd
    {
        /// <summary> 1 inch</summary>
        private const double DotPerInch = 72.0;

        /// <summary> 2.54 cm</summary>
        private const double CentiPerInch = 2.54;

        private OZCMainFrame m_pFrame;


        //-----------------------------------------------------------------------------
        // Creation
        //-----------------------------------------------------------------------------

        /// <summary> Constructor </summary>
        public ZSORVGlobal()
        {
        }

        /// <summary> Contructor </summary>
        /// <param name="FrameWindow">OZCMainFrame object</param>
        public ZSORVGlobal(object pFrame)
        {
            // The argument must be an OZCMainFrame, or the constructor throws. The parameterless
            // constructor leaves the frame null, and most members then return early or throw.
            m_pFrame = (OZCMainFrame)pFrame;
        }

        //============================================================
        // _MessageBox
        //============================================================

        /// <summary> Open message box. Users can get information from message box.</summary>
        public void _MessageBox()
        {
            _MessageBox("");
        }

        /// <summary> Open message box. Users can get information from message box.</summary>
        /// <param name="message">	Message to output</param>
        public void _MessageBox(Object message)
        {
            _MessageBox(message, "", null, null);
        }

        /// <summary> Open message box. Users can get information from message box.</summary>
        /// <param name="_message">Message to output</param>
        /// <param name="_caption">message box's caption</param>
        public void _MessageBox(Object _message, Object _caption)
        {
            _MessageBox(_message, _caption, null, null);
        }

        /// <summary> Open message box. Users can get information from message box. </summary>
        /// <param name="_message">Message to output</param>
        /// <param name="_caption">message box's caption</param>
        /// <param name="_pFunc">message box's callback function</param>
        public void _MessageBox(Object _message, Object _caption, Object _pFunc)
        {
            _MessageBox(_message, _caption, _pFunc, null);
        }

        /// <summary> Open message box. Users can get information from message box.</summary>
        /// <param name="_message">Message to output</param>
        /// <param name="_caption">message box's caption</param>
        /// <param name="_pFunc">message box's callback function</param>
        public void _MessageBox(Object _message, Object _caption, Object _pFunc, Object var_MultiScreenVisibleType)
        {
            // Under the report API there is no UI, so the call returns without doing anything.
            if (!OZReportAPI.isAPI())
            {
                // With no frame, document or template there is nowhere to show the box or register
                // a callback, so the call is ignored quietly instead of throwing.
                if (m_pFrame == null || m_pFrame.GetDocument() == null || m_pFrame.GetDocument().GetTemplate() == null)
                {
                    return;
                }
				string	message	= OZCUtil.ChangeType_Bstr(null, _message, "");
				string	caption	= OZCUtil.ChangeType_Bstr(null, _caption, "");
                // Dialogs open only on the main thread. From any other thread the text is posted
                // to the main frame and shown there, and the callback is not invoked on that path.
                if (ViewerContext.XkSbq().uiThreadId == Thread.CurrentThread.ManagedThreadId)
                {
                    // main Thread
					OZDialog.showMessageDialog(null, message, caption, -1);
				
                    // V5.0SP3 : callback
                    CallBackJSFunc func = null;
                    if (_pFunc is CallBackJSFunc)
                    {
                        func = (CallBackJSFunc)_pFunc;
                    }
					if (func != null)
					{
						// The template that is running the script comes first; the frame's
						// document template is the fallback when no template is active on this
						// thread.
						OZCTemplate template = ViewerContext.XkSbq().xSedQ;
                        if (template == null)
                        {
                            template = m_pFrame.GetDocument().GetTemplate();
                        }
						// The callback is registered with the template first, and the returned
						// session id is what invocation needs. The message box passes a single
						// empty string as its only argument.
						int sessionid = template.RegCallBackJSFunc(func);
                        Object[] args = new Object[] { "" };
						template.InvokeCallBackJSFunc(sessionid, args);
					}
                    return;

                }
                else
                {
					// sub Thread
                    OZCMainFrame wndframe = ViewerContext.XkSbq().weakReference != null ? (OZCMainFrame)ViewerContext.XkSbq().weakReference.Target : null;
                    if (wndframe == null)
                    {
                        return;
                    }
					// Only message and caption are posted, so a callback passed from a worker
					// thread is dropped.
					wndframe.PostMessage_Flash(1130, message, caption);
				}
            }
		}

        //============================================================
        // _ChoiceButtonBox
        //============================================================

        /// <summary> Open message box. Users can select 'OK' or 'Cacel'.</summary>
        public void _ChoiceButtonBox()
        {
            _ChoiceButtonBox("");
        }

        /// <summary> Open message box. Users can select 'OK' or 'Cacel'.</summary>
        /// <param name="var_contents">Message to be displayed</param>
        public void _ChoiceButtonBox(Object var_contents)
        {
            _ChoiceButtonBox(var_contents, "");
        }

        /// <summary> Open message box. Users can select 'OK' or 'Cacel'.</summary> 
        /// <param name="var_contents">Message to be displayed</param>
        /// <param name="var_title">Message box title string</param>	
        public void _ChoiceButtonBox(Object var_contents, Object var_title)
        {
            _ChoiceButtonBox(var_contents, var_title, "");
        }

        /// <summary> Open message box. Users can select 'OK' or 'Cacel'.</summary> 
        /// <param name="var_contents">Message to be displayed</param>
        /// <param name="var_title">Message box title string</param>	
        /// <param name="var_btntype">"OK" or "YesNo"</param>
        public void _ChoiceButtonBox(Object var_contents, Object var_title, Object var_btntype)
        {
            _ChoiceButtonBox(var_contents, var_title, var_btntype, "");
        }

        /// <summary> Open message box. Users can select 'OK' or 'Cacel'.</summary> 
        /// <param name="var_contents">Message to be displayed</param>
        /// <param name="var_title">Message box title string</param>
        /// <param name="var_btntype">"OK" or "YesNo"</param>
        /// <param name="var_icontype">"IconInformation", "IconQuestion", "IconStop" or "IconWarning"</param>
        public void _ChoiceButtonBox(Object var_contents, Object var_title, Object var_btntype, Object var_icontype)
        {
            _ChoiceButtonBox(var_contents, var_title, var_btntype, var_icontype, null, null);
        }

        /// <summary> Open message box. Users can select 'OK' or 'Cacel'.</summary> 
        /// <param name="var_contents">Message to be displayed</param>
        /// <param name="var_title">Message box title string</param>
        /// <param name="var_btntype">"OK" or "YesNo"</param>
        /// <param name="var_icontype">"IconInformation", "IconQuestion", "IconStop" or "IconWarning"</param>
        /// <param name="callback">Callback from web</param>
        public void _ChoiceButtonBox(Object var_contents, Object var_title, Object var_btntype, Object var_icontype, Object pFunc)
        {
            _ChoiceButtonBox(var_contents, var_title, var_btntype, var_icontype, pFunc, null);
        }

        /// <summary> Open message box. Users can select 'OK' or 'Cacel'.</summary> 
        /// <param name="var_contents">Message to be displayed</param>
        /// <param name="var_title">Message box title string</param>
        /// <param name="var_btntype">"OK" or "YesNo"</param>
        /// <param name="var_icontype">"IconInformation", "IconQuestion", "IconStop" or "IconWarning"</param>
        /// <param name="callback">Callback from web</param>
        public void _ChoiceButtonBox(Object var_contents, Object var_title, Object var_btntype, Object var_icontype, Object pFunc, Object var_MultiScreenVisibleType)
        {
            if (OZReportAPI.isAPI())
                return;
            // Outside form mode the confirm box is never shown and no callback runs.
            if (!Environment.s_beForm)
                return;
            if (m_pFrame == null || m_pFrame.GetDocument() == null || m_pFrame.GetDocument().GetTemplate() == null)
            {
                return;
            }
            OZCTemplate template = ViewerContext.XkSbq().xSedQ;
            if (template == null)
            {
                template = m_pFrame.GetDocument().GetTemplate();
            }
			// This checks whether the template allows this JS event to run before the dialog
			// opens; the numeric argument is passed unchanged.
			template.ThrowJSEventExcuteAllow(33131648);
            //
            string contents = OZCUtil.ChangeType_Bstr(null, var_contents, "");
			string title = OZCUtil.ChangeType_Bstr(null, var_title, "");
			string btntype = OZCUtil.ChangeType_Bstr(null, var_btntype, "");
			string icontype = OZCUtil.ChangeType_Bstr(null, var_icontype, "");
            // Messageboxbuttons
            MessageBoxButton buttons = MessageBoxButton.OKCancel;
            if (OZCUtil.CompareNoCase(btntype, "YesNo") == 0)
            {
                buttons = MessageBoxButton.YesNo;
            }
            // Messageboximage - MessageBox icon display
            int image = 0;	// MessageBoxIcon Stop
            if (OZCUtil.CompareNoCase(icontype, "IconInformation") == 0)
            {
                image = 1;	// MessageBoxIcon Information
            }
            else if (OZCUtil.CompareNoCase(icontype, "IconQuestion") == 0)
            {
                image = 3;	// MessageBoxIcon Question
            }
            else if (OZCUtil.CompareNoCase(icontype, "IconStop") == 0)
            {
                image = 0;	// MessageBoxIcon Stop
            }
            else if (OZCUtil.CompareNoCase(icontype, "IconWarning") == 0)
            {
                image = 2;  // MessageBoxIcon Warning
            }
            //
			// Show MessageBox
            MessageBoxResult result = OZDialog.showConfirmDialog(null, contents, title, image, buttons);
            // V5.0SP3 : callback
            CallBackJSFunc func = null;
            if (pFunc is CallBackJSFunc)
            {
                func = (CallBackJSFunc)pFunc;
            }
			if (func != null)
			{
				int sessionid = template.RegCallBackJSFunc(func);
                // The callback receives true only for OK or Yes. Cancel, No, or closing the box
                // gives false.
                Object[] args = new Object[] { (result == MessageBoxResult.OK || result == MessageBoxResult.Yes) };
				template.InvokeCallBackJSFunc(sessionid, args);
			}
        }

        public void _TraceLn(String text)
        {
            OZCUtil.SEND_DEBUG(text);
        }

        /// <summary> Execute the URL-encoder of Java and return the character string changed.</summary> 
        /// <param name="s">Encode object character string</param>
        /// <returns>Encoded return character string</returns>
        public String _URLEncode(String s)
        {
            return _URLEncode(s, "UTF-8");
        }

        /// <summary> Execute the URL-encoder of Java and return the character string changed.</summary> 
        /// <param name="s">Encode object character string</param>
        /// <param name="_encoding">type of character code. Set it to "UTF-8" in default.</param>
        /// <returns>Encoded return character string</returns>
        public String _URLEncode(String s, Object _encoding)
        {
			// An empty or null encoding argument falls back to UTF-8.
			string	encoding = OZCUtil.ChangeType_Bstr(null, _encoding, "UTF-8");
			return URLUtil.JavaURLEncode(s,encoding);
        }

        /// <summary>  This API generate a format character string according to the value entered in the second parameter from 
        /// character string of the first parameter.</summary>
        /// <param name="strValue">character string</param>
        /// <param name="strPattern">schedule definition character string sent</param>
        /// <returns>The character string of - of the format which was set</returns>
        public String _Format(String strValue, String strPattern)
        {
			strPattern	= OZCUtil.CMD_Check_String(strPattern);
			strValue		= OZCUtil.CMD_Check_String(strValue);
            TimeZone timezone = TimeZoneUtil.getDefault();
            // The one-element arrays only hold the by-ref error flag and exception; any format
            // error returns "" and the exception is discarded.
            bool[] formaterror = new bool[1];
            Exception[] pexcept = new Exception[1];
            // strValue is passed twice on purpose, as both the value and its display text.
            string text = OZFormat.getFormatText_Label(strPattern, strValue, strValue, timezone, false, ref formaterror[0], ref pexcept[0], false);
            if (!formaterror[0])
            {
                return text;
            }
            else
            {
                return "";
            }
        }

        //-----------------------------------------------------------------------------
        // _Trace
        //-----------------------------------------------------------------------------
        /// <summary> Output character string to console. Since this API refers to the property to which debug mode is set it becomes ineffective at the time of release operation.
        /// Then, character string is output to the console at the time of debug operation.</summary>
        /// <param name="text">string to output</param>
        public void _Trace(String text)
        {
			OZCUtil.SEND_DEBUG( text );
        }

        /// <summary>  Covers value of measurement in centimeter to point unit of pixel.</summary> 
        /// <param name="val">value in centimeter to Nickel</param>
        /// <returns>value after measurement convert</returns>
        public double _ConvertCentimeterToPixel(double val)
        {
            // Pixel and point are treated as the same unit here, so this returns the
            // centimetre-to-point value unchanged.
            return _ConvertCentimeterToPoint(val);
        }

        /// <summary> Covers value of measurement in point unit of pixel to centimeter.</summary> 
        /// <param name="val">Nickel value</param>
        /// <returns>value after measurement convert</returns>
        public double _ConvertPixelToCentimeter(double val)
        {
            return _ConvertPointToCentimeter(val);
        }

        /// <summary> Covers value of measurement in point unit of pixel by the inch unit.</summary> 
        /// <param name="val">Nickel value</param>
        /// <returns>value after measurement convert</returns>
        public double _ConvertPixelToInch(double val)
        {
            return _ConvertPointToInch(val);
        }

        /// <summary> Covers value of measurement in inch unit to point unit of the pixel.</summary> 
        /// <param name="val">Nickel value</param>
        /// <returns>value after measurement convert</returns>
        public double _ConvertInchToPixel(double val)
        {
            return _ConvertInchToPoint(val);
        }

        /// <summary> Covers value of measurement in centimeter to the point unit.</summary> 
        /// <param name="val">value in centimeter to Nickel</param>
        /// <returns>value after measurement convert</returns>
        public double _ConvertCentimeterToPoint(double val)
        {
            // 0.393700787401575 is 1 / 2.54, so this multiplies by inches per centimetre and then
            // by 72 points per inch; 2.54 cm gives 72.0. The cast to float drops the result to
            // single precision before it widens back to double, so callers see float rounding.
            return (float)( val * 0.393700787401575 * DotPerInch); /// 2.54 * 72.0;
        }

        /// <summary> Covers value of measurement in inch unit to the point unit.</summary> 
        /// <param name="val">Nickel value</param>
        /// <returns>value after measurement convert</returns>
        public double _ConvertInchToPoint(double val)
        {
            // One inch gives 72.0 points; the float cast rounds the result to single precision.
            return (float)( val * DotPerInch );
        }

        /// <summary> Covers value of measurement in point unit to centimeter.</summary> 
        /// <param name="val">Nickel value</param>
        /// <returns>value after measurement convert</returns>
        public double _ConvertPointToCentimeter(double val)
        {
            // Points to centimetres divides by 72 and multiplies by 2.54; 72 points give 2.54 and
            // 36 points give 1.27. The float cast rounds the same way as the other conversions.
            return (float)( val * ( 1.0 / DotPerInch ) * CentiPerInch ); // 72.0 * 2.54;
        }

        /// <summary> Covers value of measurement in the point unit of pixel by the inch unit.</summary> 
        /// <param name="val">Nickel value</param>
        /// <returns>value after measurement convert</returns>
        public double _ConvertPointToInch(double val)
        {
            // The float cast rounds the result to single precision; 72 points give 1.0 inch.
            return (float)( val * ( 1.0 / DotPerInch ) );
        }

        //-----------------------------------------------------------------------------  
        // _FormatDate	V5.0SP3 add
        //-----------------------------------------------------------------------------
        /// <summary> Formatting the value of the date by using the pattern of "Print \ DateTime \ Completion pattern" is executed.</summary>
        /// <param name="number">value in which date is expressed by numeric value</param>
        /// <param name="strPattern">pattern. Pattern which is set in "Print \ DateTime \ Completion pattern" is designated.</param>
        /// <returns>character string</returns>
        public String _FormatDate(double number, String strPattern)
        {
            try
            {
				strPattern	= OZCUtil.CMD_Check_String(strPattern);
                // With an empty pattern or "STRING" the number is returned as plain text with no
                // formatting. Any exception returns "".
                if (OZJString.equals(strPattern, "") || OZJString.equals(strPattern, "STRING"))
                {
                    return OZCUtil._toString(number);
                }
                TimeZone timezone = TimeZoneUtil.getDefault();
                // Date patterns are looked up with a "date_" prefix, so the caller passes only the
                // bare pattern name.
                strPattern = "date_" + strPattern;
                return OZFormat.getFormatText(strPattern, number, timezone);
            }
            catch( Exception )
            {
            }
            return "";
        }

        //-----------------------------------------------------------------------------  
        // _ParseDate	V5.0SP3 add
        //-----------------------------------------------------------------------------
        /// <summary> Covnert "Print \ DateTime \ Completion pattern" by using the character string of the date to date value of the numeric value.</summary>
        /// <param name="number">value in which date is expressed by the character string</param>
        /// <param name="strPattern">pattern. Pattern which is set in "Print \ DateTime \ Completion pattern" is designated.</param>
        /// <returns>Date value when the parsing succeeding, and, at the time of the parsing failure, it returns a NULL character.</returns>
        public Object _ParseDate(String number, String strPattern)
        {
            Object var = null;
            try
            {
				strPattern	= OZCUtil.CMD_Check_String(strPattern);
                // Unlike formatting, an empty pattern or "STRING" yields null, because there is no
                // pattern to parse against.
                if (OZJString.equals(strPattern, "") || OZJString.equals(strPattern, "STRING"))
                {
                    return var;
                }
                TimeZone timezone = TimeZoneUtil.getDefault();
                strPattern = "date_" + strPattern;
                double pnsp = OZFormat.getParseValue(strPattern, number, timezone);
                // A NaN from the parser means the parse failed and is returned as null, never as
                // NaN.
                if (Double.IsNaN(pnsp))
                {
                    var = null;
                }
                else
                {
                	var = pnsp;
                }
            }
            catch( Exception )
            {
            }
            return var;
        }

        //-----------------------------------------------------------------------------  
        // _FormatNumber	V5.0SP3 add
        //-----------------------------------------------------------------------------
        /// <summary> Formatting the value of the numeric value by using "Print \ Numeric value \ Format pattern" is executed.</summary>
        /// <param name="number">numeric value (number)</param>
        /// <param name="strPattern">pattern. Pattern which is set in "Print \ Numeric value \ Format pattern" is designated.</param>
        /// <returns>character string</returns>
        public String _FormatNumber(double number, String strPattern)
        {
            try
            {
				strPattern	= OZCUtil.CMD_Check_String(strPattern);
                if (OZJString.equals(strPattern, "") || OZJString.equals(strPattern, "STRING"))
                {
                    return OZCUtil._toString(number);
                }
                OZGNumFormat format = new OZGNumFormat();
                format.applyPattern(strPattern);
                return format.format(number);
            }
            catch( Exception )
            {
            }
            return "";
        }

        //-----------------------------------------------------------------------------  
        // _ParseNumber	V5.0SP3 add
        //-----------------------------------------------------------------------------
        /// <summary> Covnert "Print \ Numeric value \ Format pattern" by using the character string of the numeric value to numeric value of the numeric value. When the character string 
        /// indicating as the currency sign is included, it does conversion while maintaining numeric value.</summary>
        /// <param name="number">numeric value (number)</param>
        /// <param name="strPattern">pattern. Pattern which is set in "Print \ Numeric value \ Format pattern" is designated.</param>
        /// <returns>Numeric value, but the NULL character at the time of the parsing failure.</returns>
        public Object _ParseNumber(String number, String strPattern)
        {
            Object var = null;
            try
            {
				strPattern	= OZCUtil.CMD_Check_String(strPattern);
                // An empty pattern or "STRING" returns null; so do a failed parse and any
                // exception.
                if (OZJString.equals(strPattern, "") || OZJString.equals(strPattern, "STRING"))
                {
                    return var;
                }
                OZGNumFormat format = new OZGNumFormat();
                format.applyPattern(strPattern);
                bool result = true;
                double dnum = format.parse(number, ref result);
                if (result)
                {
                    return dnum;
                }
            }
            catch( Exception )
            {
            }
            return var;
        }

        //-----------------------------------------------------------------------------  
        // _GetUSLServerParam	V5.0SP3 add
        //-----------------------------------------------------------------------------
        /// <summary>Get the setting value of parameter which is set in USL Host Parameter.</summary>
        /// <param name="tag">tag name</param>
        /// <returns>value</returns>
        public String _GetUSLServerParam(String tag)
        {
            if (m_pFrame == null || m_pFrame.GetDocument() == null || m_pFrame.GetDocument().GetTemplate() == null)
            {
                // Every missing link throws a dispatch exception with the same message, so the
                // message does not say which object was null.
                OZCUtil.AfxThrowOleDispatchException(1003, "OZRepositoryAgentClient is null in GetUSLServerParam");
            }
			OZCTemplate template	= ViewerContext.XkSbq().xSedQ;
			if (template == null) 
            {
				template	= m_pFrame.GetDocument().GetTemplate();
			}
            OZCViewerReportDoc ozdoc = template.GetReportDoc();
            if (ozdoc == null)
            {
                OZCUtil.AfxThrowOleDispatchException(1003, "OZRepositoryAgentClient is null in GetUSLServerParam");
            }
            zkjZ agent = ozdoc.GetRepositoryAgent();
            if (agent == null)
            {
                OZCUtil.AfxThrowOleDispatchException(1003, "OZRepositoryAgentClient is null in GetUSLServerParam");
            }
            CJOZAttributeList attrlist = agent.XlFq();
            // The tag is returned exactly as the server parameter list gives it; an unknown tag
            // gets whatever that list returns for a missing key.
            String value = attrlist.get(tag);
            return value;
        }

        //-----------------------------------------------------------------------------  
        // _GetVersionNumber	V5.0SP3 add
        //-----------------------------------------------------------------------------
        /// <summary>Get version informaion of HTML5 Viewer. </summary>
        /// <returns>version information</returns>
        public String _GetVersionNumber()
        {
            // returns the version ID " V5x.x.x.xxx
            return m_pFrame.mozv.GetVersion();
        }


        //-----------------------------------------------------------------------------  
        // _GetWebBrowser  V5.0SP3 add
        //-----------------------------------------------------------------------------
        /// <summary>  Return JavaScript object of Web Browser. </summary>
        /// <returns>IHTMLOpenWindow object</returns>
        public Object _GetWebBrowser()
        {
			OZCUtil.NOT_YET("_GetWebBrowser");
			return null;
        }

        public Object _GetWebBrowserWindow() {
			OZCUtil.NOT_YET("_GetWebBrowserWindow");
			return null;
		}

		/// <summary>  Print output to log file or console(when outputRight="DEBUG"). Use _DEBUG in place of _Trace.</summary>
		/// <param name="text">Character string printed out to console  More accurately, character string which is
        ///  displayed as output at the time of debug output of JavaScript</param>
		/// <example>
		/// Output character strings of "Hello World !" by log or console.
		/// <code>
		/// function OZ_OnLoad()
		/// {
		///		object local = OZ.getActiveLocal();
		///        local._DEBUG("Hello world !");
		/// }
		/// </code>
		/// </example>
		public void _DEBUG(String text) {
			OZCUtil.SEND_DEBUG(text);
		}

		/// <summary>  Print error message to log file or console(when outputRight is "DEBUG"or "ERROR"). </summary>
		public void _ERROR(String text) {
			OZCUtil.SEND_ERROR(text);
		}

		/// <summary>  Print information to log file or console(when outputRight is "DEBUG", "ERROR", "INFO"). </summary> 
		public void _INFO(String text) {
			OZCUtil.SEND_INFO(text);
		}

        /// <summary>  Return the current language of user.</summary> 
        /// <example>
        /// Return the current language "ja".
        /// </example>
        public String _GetSystemLanguage()
        {
            return OZSystemLocale.GetLanguage();
        }

        /// <summary>  Return the current country of user.</summary> 
        /// <example>
        /// Return the current country "JP".
        /// </example>
        public String _GetSystemCountry()
        {
            return OZSystemLocale.GetCountry();
        }

        /// <summary>  Return the Viewer language for server.</summary> 
        /// <example>
        /// Return the viewer language "ja".
        /// </example>
        public String _GetViewerLanguage()
        {
            String lang = CResourceLoader._strResourceLocale;
            // Under the report API the language comes from the document options, not the viewer
            // resource locale.
            if (OZReportAPI.isAPI())
            {
                OZCViewerReportDoc doc = m_pFrame.GetDocument();
                lang = doc.GetOptAll().GetOptGlobal().GetLang();
            }
            // Language is taken as the first two characters only when the locale string is longer
            // than two; "ja" alone, or an empty locale, returns "".
            if (OZJString.length(lang) > 2)
            {
                return OZJString.substring(lang, 0, 2);
            }
            return "";
        }

        /// <summary>  Return the viewer country for server.</summary> 
        /// <example>
        /// Return the viewer country "JP".
        /// </example>
        public String _GetViewerCountry()
        {
            String lang = CResourceLoader._strResourceLocale;
            if (OZReportAPI.isAPI())
            {
                OZCViewerReportDoc doc = m_pFrame.GetDocument();
                lang = doc.GetOptAll().GetOptGlobal().GetLang();
            }
            // Country is taken as the last two characters, so "ja_JP" gives "JP". A locale of
            // length two or less returns "".
            if ( OZJString.length(lang) > 2 )
            {
                return lang.Substring( OZJString.length(lang) - 2 );
            }
            return "";
        }

        //-----------------------------------------------------------------------------  
        // _TriggerOCXUserEvent	V5.0SP3 add
        //-----------------------------------------------------------------------------
        /// <summary> It is mainly to be used for event handler call using "OpenTag Linkage". At the time that underbar character
        /// of the tag name is not converted to space in defalt operation, by executing this API, it is possible to call event handler of JS 
        /// after converting tag name.</summary>
        /// <returns>Character string</returns>
        public String _TriggerOCXUserEvent()
        {
            return _TriggerOCXUserEvent("", "", "");
        }

        /// <summary> It is mainly to be used for event handler call using "OpenTag Linkage". At the time that underbar character
        /// of the tag name is not converted to space in defalt operation, by executing this API, it is possible to call event handler of JS
        /// after converting tag name.</summary>
        /// <param name="arg1">Tag name (character string). Underbar character is converted to space and it passes to OpenTag(arg1) of event handler.</param>
        /// <returns>Character string</returns>
        public String _TriggerOCXUserEvent(Object arg1)
        {
            return _TriggerOCXUserEvent(arg1, "", "");
        }

        /// <summary> It is mainly to be used for event handler call using "OpenTag Linkage". At the time that underbar character
        /// of the tag name is not converted to space in defalt operation, by executing this API, it is possible to call event handler of JS 
        /// after converting tag name.</summary>
        /// <param name="arg1">Tag name (character string). Underbar character is converted to space and it passes to OpenTag(arg1) of event handler.</param>
        /// <param name="arg2">Second argument of OpenTag(). Since OZ character string is not converted, it passes it as it is.</param>
        /// <returns>Character string</returns>
        public String _TriggerOCXUserEvent(Object arg1, Object arg2)
        {
            return _TriggerOCXUserEvent(arg1, arg2, "");
        }

        /// <summary> It is mainly to be used for event handler call using "OpenTag Linkage". At the time that underbar character
        /// of the tag name is not converted to space in defalt operation, by executing this API, it is possible to call event handler of JS 
        /// after converting tag name.</summary>
        /// <param name="arg1">Tag name (character string). Underbar character is converted to space and it passes to OpenTag(arg1) of event handler.</param>
        /// <param name="arg2">Second argument of OpenTag(). Since OZ character string is not converted, it passes it as it is.</param>
        /// <param name="arg3">Third argument of OpenTag(). Since OZ character string is not converted, it passes it as it is.</param>
        /// <returns>Character string</returns>
        public String _TriggerOCXUserEvent(Object arg1, Object arg2, Object arg3)
        {
			string	temp1	= OZCUtil.ChangeType_Bstr(null, arg1, "");
			string	temp2	= OZCUtil.ChangeType_Bstr(null, arg2, "");
			string	temp3	= OZCUtil.ChangeType_Bstr(null, arg3, "");

			OZCTemplate template	= ViewerContext.XkSbq().xSedQ;
			if (template == null) 
            {
				template	= m_pFrame.GetDocument().GetTemplate();
			}
            int flag = template.XIkbq();
            // Events are suppressed only outside form mode when the execute-allow flag is nonzero
            // and shares no bits with the mask. A zero flag always lets the event through.
            if (!Environment.s_beForm && flag != 0 && (flag & 4122) == 0)
            {
                return "";
            }

			string	func	= "OZUserEvent";
   	        OZVector<string> lstsArgVec = new OZVector<string>();
			lstsArgVec.@add(temp1);
			lstsArgVec.@add(temp2);
			lstsArgVec.@add(temp3);
			// The report document index goes in as the fourth argument so the handler can tell
			// which report raised the event.
			lstsArgVec.@add( OZCUtil._toString( template.GetReportDoc().GetIndex() ) );
			// Viewer type 2 cannot post to the frame, so the arguments are written to system
			// output instead. Either way the method returns an empty string.
			if (m_pFrame.mi.VIEWER_TYPE != 2) 
            {		// !VIEWER_TYPE_XML
				m_pFrame.PostMessage_Flash(1127, func, lstsArgVec);
			} 
            else 
            {
				CNotifierToSystemOut.UserEventOut(lstsArgVec);
			}
			return "";
		}


		/// <summary> 
		/// Get string from corresponding URL or a complete file. 
		/// GET method is used to connect to URL. 
		/// </summary> 
		/// <param name="strURL"> 
		/// Character string of URL<br>
		/// It is designated as "http://192.168.0.22/index.html"  
		/// </param> 
		/// <returns>
		/// Corresponding character string. 
		/// </returns> 
		/// <remarks> 
		/// If it is an internal URL of the Web application of HQL, this API 
		/// URLEncoding" is converted before then sending.  
		/// </remarks>
		public String _GetURLTextContents_GET(String strURL) 
        {
			strURL = OZCUtil.CMD_Check_String(strURL);
			common.io.httpnet.NetConnection http = null;
            try {
				http	= common.io.httpnet.NetConnectionFactory.CreateConnection();
                // If the request will not open, this throws a dispatch exception; the exception is
                // then caught below and thrown again with the generic error text.
                if (http.OpenRequest(strURL, "GET")) 
                {
                    http.SendRequest();
                    HttpWebResponse pResponse = http.GetHttpWebResponse();
                    String charset = http.GetContentEncoding();
                    System.Text.Encoding encoding;
                    // With no charset in the response, the system default ANSI code page decodes
                    // the body, so non-ASCII text may not decode as the server meant.
                    if (string.IsNullOrEmpty(charset))
                    {
                        encoding = System.Text.Encoding.Default;
                    }
                    else
                    {
                        encoding = System.Text.Encoding.GetEncoding(charset);
                    }
                    StreamReader reader = new StreamReader(pResponse.GetResponseStream(), encoding);
                    return reader.ReadToEnd();
                } 
                else 
                {
					OZCUtil.AfxThrowOleDispatchException(1003, "Error: Failed to http : invalid request url" + strURL);	
                }
            } 
            catch (OZNetConException e) 
            {
				OZCUtil.AfxThrowOleDispatchException(1003, "Error: Failed to http : error " + OZJString.getMessage(e));	
            } 
            catch (Exception e) 
            {
				OZCUtil.AfxThrowOleDispatchException(1003, "Error: Failed to http : error " + OZJString.getMessage(e));	
            } 
            finally 
            {
				// The connection is closed on every path, including after the body has been read
				// and returned.
				if (http != null)
                {
					http.close();
				}
            }
            // This is reached only if the dispatch exception helper returns without throwing.
            return "";
        }



		/// <summary> 
		/// Get string from corresponding URL or a complete file. 
		/// POST method is used to connect Url.
		/// </summary> 
		/// <param name="strURL"> 
		/// Character string of URL<br>
		/// It is designated as "http://192.168.0.22/index.html"  
		/// </param> 
		/// <param name="strParam">
		/// Character string of transmission data<br>
		/// It is designated as "file = hello.html"  
		/// </param>
		/// <returns>
		/// Corresponding character string. 
		/// </returns> 
		/// <remarks> 
		/// If it is an internal URL of the Web application of HQL, this API 
		/// URLEncoding" is converted before then sending.  
		/// </remarks>

		public String _GetURLTextContents_POST(String strURL, String strParam) 
        {
			strURL = OZCUtil.CMD_Check_String(strURL);
			strParam = OZCUtil.CMD_Check_String(strParam);
			common.io.httpnet.NetConnection http = null;
            try {
				http	= common.io.httpnet.NetConnectionFactory.CreateConnection();
                if (http.OpenRequest(strURL, "POST")) 
                {
                    // The parameter string is sent as the body exactly as given, so the caller
                    // must URL-encode it beforehand.
                    http.SetRequestHeaderContentType("application/x-www-form-urlencoded");
                    http.SendRequest(strParam);
                    HttpWebResponse pResponse = http.GetHttpWebResponse();
                    String charset = http.GetContentEncoding();
                    System.Text.Encoding encoding;
                    if (string.IsNullOrEmpty(charset))
                    {
                        encoding = System.Text.Encoding.Default;
                    }
                    else
                    {
                        encoding = System.Text.Encoding.GetEncoding(charset);
                    }
                    StreamReader reader = new StreamReader(pResponse.GetResponseStream(), encoding);
                    return reader.ReadToEnd();
                } 
                else 
                {
					OZCUtil.AfxThrowOleDispatchException(1003, "Error: Failed to http : invalid request url" + strURL);	
                }
            } 
            catch (OZNetConException e) 
            {
				OZCUtil.AfxThrowOleDispatchException(1003, "Error: Failed to http : error " + OZJString.getMessage(e));	
            } 
            catch (Exception e) 
            {
				OZCUtil.AfxThrowOleDispatchException(1003, "Error: Failed to http : error " + OZJString.getMessage(e));	
            } 
            finally
            {
				if (http != null) 
                {
					http.close();
				}
            }

            return "";
        }

		/// <summary>
		/// Preserve the information. 
		/// </summary>
		/// <param name="szKey">Key value</param>
		/// <param name="szValue">Character string value to preserve by key value.</param>
        public void _SetUserValue(String szKey, String szValue)
        {
            // Access to the user-value map goes through the frame's shared lock because scripts on
            // other threads may read or write it. The map lives on the frame, so values are shared
            // by every script that uses the same frame.
            lock (m_pFrame.m_globalObject_lock)
            {
                m_pFrame.m_userValue.put(szKey, szValue);
            }
        }

		/// <summary>
		///  Get the information which was preserved by the _SetUserValue method.  
		/// </summary>
		/// <param name="szKey">Key Value</param>
		/// <returns>Character string. Key value which was designated by the argument is returned.</returns>
        public String _GetUserValue(String szKey)
        {
            lock (m_pFrame.m_globalObject_lock)
            {
                Object obj;
                if (m_pFrame.m_userValue.TryGetValue(szKey, out obj))
                {
                    // A value stored through anything other than _SetUserValue is cast to String
                    // here and throws if it is not one. A missing key returns "", not null.
                    return (String)obj;
                }
                return "";
            }
        }

        /// <summary> 
        /// Start obtaining in formation of GPS. 
        /// </summary>
        /// <remarks>
        /// It executes it with android OS only. It does not do anything in other OS.
        /// Use the _GetUserValue method to obtain the information of GPS.
        /// Dates are stored in "lat" for latitude, and "lon" for longitude. 
        /// Here, category description of the key value is "String". 
        /// </remarks>
        public void _StartUpdateLocation()
        {
            _StartUpdateLocation(true, "Once");
        }

        /// <summary> 
        /// Start obtaining in formation of GPS. 
        /// </summary> 
        /// <param name="getAddress">Choose whether to get corresponding address information or not from the obtained dates.
        /// Select false for the default setting </param> 
        /// <remarks>
        /// It executes it with android OS only. It does not do anything in other OS.
        /// Use the _GetUserValue method to obtain the information of GPS.
        /// Dates are stored in "lat" for latitude, "lon" for longitude, and "address" for address information. 
        /// Here, category description of the key value is "String". When "false" was designated for getAddress, 
        /// the address information is assumed "". 
        /// </remarks>
        public void _StartUpdateLocation(Object getAddress)
        {
            _StartUpdateLocation(getAddress, "Once");
        }

        /// <summary> 
        /// Start obtaining in formation of GPS. 
        /// </summary> 
        /// <param name="getAddress">Choose whether to get corresponding address information or not from the obtained dates.
        /// Select false for the default setting</param>
        /// <param name="updateType">Select "Once" or "OverTime". When "Once" is selected, the current location information is obtained
        /// only once. When "OverTime" is selected, the location information is obtained regularly.
        /// </param>
        /// <remarks>
        /// It executes it with android OS only. It does not do anything in other OS.
        /// Use the _GetUserValue method to obtain the information of GPS.
        /// Dates are stored in "lat" for latitude, "lon" for longitude, and "address" for address information. 
        /// Here, category description of the key value is "String". When "false" was designated for getAddress, 
        /// the address information is assumed "". 
        /// </remarks>
        public void _StartUpdateLocation(Object getAddress, Object updateType)
        {
        }

        /// <summary> 
        /// Stop the working of GPS.
        /// </summary>
        /// <remarks>
        /// It stops it with android OS only. It does not do anything in other OS.
        /// </remarks>
        public void _StopUpdateLocation()
        {
            // nothing
        }

    } // ZSORVGlobal
} // oz.application.script.scriptobj
