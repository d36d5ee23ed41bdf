/*
 * Builds the text of a JSON object by string concatenation. The buffer starts as an opening brace,
 * and each setAttribute call appends a "name": value fragment followed by a comma. GetString trims
 * the trailing commas and closes the brace. Values are formatted by type, testing int, bool,
 * string, number, nested OZCJson and OZCJsonArray in that order; anything else is dropped. Nested
 * objects and arrays are inlined through their own GetString, so they should be complete before
 * they are added, and StringEmpty resets the buffer for reuse.
 */
using System;
using System.Text;
using System.Globalization;

namespace oz.viewer.util {
    internal class OZCJson {
        /// <summary>
        /// Action-name strings for callers; nothing in this class reads them.
        /// </summary>
        public const string USERACTION_OPEN = "Open";

        public const string USERACTION_EXPORT = "Export";
        public const string USERACTION_ADDMEMO = "AddMemo";
        public const string USERACTION_ADDLINE = "AddLine";
        public const string USERACTION_ADDARROW = "AddArrow";
        public const string USERACTION_ADDRECT = "AddRectangle";
        public const string USERACTION_ADDCIRCLE = "AddCircle";
        public const string USERACTION_ZOOM = "Zoom";
        public const string USERACTION_MOVEPAGE = "MovePage";
        public const string USERACTION_FIND = "Find";
        public const string USERACTION_MAIL = "Mail";
        public const string USERACTION_LINK = "Link";
        public const string USERACTION_TREE = "Tree";
        public const string USERACTION_TOC = "Toc";
        public const string USERACTION_REFRESH = "Refresh";
        public const string USERACTION_PARAMETER = "Parameter";
        public const string USERACTION_CHANGECOMP = "ChangeComp";
        public const string USERACTION_MOVECOMP = "MoveComp";
        public const string USERACTION_PRINTABLECOMP = "PrintableComp";
        public const string USERACTION_CHARTEDITMODE = "ChartEditMode";
        public const string USERACTION_REQUESTFORM = "RequestForm";
        public const string USERACTION_REQUESTDATA = "RequestData";
        public const string USERACTION_MAKETEMPLATE = "MakeTemplate";
        public const string USERACTION_BINDING = "Binding";
        public const string USERACTION_PRINT = "Print";
        public const string USERACTION_MULTIPRINT = "MultiPrint";
        public const string USERACTION_ERROR = "Error";
        public const string USERACTION_CLOSE = "Close";
        public const string USERACTION_CLOSEALL = "CloseAll";
        public const string USERACTION_INVERSEPAPER = "InversePaper";
        public const string USERACTION_SEARCHPARAM = "SearchParameter";
        public const string USERACTION_BANKBOOKPRINT = "BankbookPrint";
        public const string USERACTION_PAGESETUP = "PageSetup";

        public const string USERACTION_SCREENTOOL = "ScreenTool";
        public const string USERACTION_EDITCOMP = "EditComp";
        public const string USERACTION_MOVEREPORT = "MoveReport";
        public const string USERACTION_SAVEASIMAGE = "SaveAsImage";
        public const string USERACTION_SAVETABLEASPNG = "SaveTableAsPNG";
        public const string USERACTION_SAVETABLEASHTML = "SaveTableAsHTML";
        public const string USERACTION_TEXTSELECT = "CopySelectedText";
        public const string USERACTION_SELECTCOMP = "SelectComp";

        public const string USERACTION_HIDEREPORT = "HideReport";
        public const string USERACTION_SHOWREPORT = "ShowReport";
        public const string USERACTION_COMMENTDRAW = "CommentDraw";
        public const string USERACTION_COMMENTERASE = "CommentErase";
        public const string USERACTION_COMMENTCLEAR = "CommentClear";
        public const string USERACTION_COPYINPUTDATA = "CopyInputData";
        public const string USERACTION_MULTISCREEN = "MultiScreen";
        public const string USERACTION_SCROLLREPORT = "ScrollReport";
        public const string USERACTION_SEARCHADDRESS = "SearchAddress";
        public const string USERACTION_SIGNPADINPUTMODE = "SignpadInputMode";

        public const string USERACTION_THUMBNAIL = "Thumbnail";

        //스크롤 가운데 정렬
        public const string USERACTION_SCROLL_TO_CENTER_AT_COMMENT_MODE = "ScrollToCenter_at_CommentMode";
        public const string USERACTION_SCROLL_TO_CENTER_AT_GUIDE_MODE = "ScrollToCenter_at_GuideMode";



        /// <summary>
        /// Holds the unfinished object text; between calls it begins with the opening brace and,
        /// after any attribute, ends with a comma.
        /// </summary>
        private string m_strContext = "";

        public OZCJson()
        {
            m_strContext += "{  ";
        }

        /// <summary>
        /// Discards every attribute but keeps the opening brace, so later setAttribute calls still
        /// build onto a valid object start.
        /// </summary>
        public void StringEmpty() {
            m_strContext = "{  ";
        }

        /// <summary>
        /// Works on a copy, so the buffer keeps its trailing comma and more attributes can still be
        /// added after this call. Example: after setAttribute("a", 1) and setAttribute("b", true)
        /// the buffer is {  "a": 1,"b": "true", and the result is {  "a": 1,"b": "true" }; with no
        /// attributes the result is {   }.
        /// </summary>
        public string GetString() {
            string strTemp = m_strContext;

            //뒤에거 ',' 는 제거
            while (strTemp.Length > 0) {
                if (strTemp[strTemp.Length - 1] != ',') {
                    break;
                }

                strTemp = strTemp.Substring(0, (strTemp.Length - 1) - (0));
            }

            strTemp += " }";

            return strTemp;
        }

        public static string ConvertString(string value) {
            return JSONObject.ConvertString(value);
        }

        /// <summary>
        /// Shorthand for the three-argument form with isBoolean false, so int values are written as
        /// plain numbers.
        /// </summary>
        public void setAttribute(string name, object value) {
            setAttribute(name, value, false);
        }

        public void setAttribute(string name, object value, bool isBoolean) {
            //Integer
            if (value is int) {
                //boolean 인지 확인
                if (isBoolean == true) {
                    //true : 1, false : 0
                    int tempValue = ((int)value);
                    // Any nonzero int maps to true: 5 gives "true" and 0 gives "false", quoted
                    // just like the bool branch below.
                    this.m_strContext += "\"" + name + "\": \"" + (tempValue != 0 ? "true" : "false") + "\",";
                } else {
                    this.m_strContext += "\"" + name + "\": " + value + ",";
                }

                return;
            }

            //Boolean
            if (value is bool) {
                bool tempValue = ((bool)value);
                // Booleans are written as the quoted strings "true" or "false", not as JSON
                // literals.
                this.m_strContext += "\"" + name + "\": \"" + (tempValue ? "true" : "false") + "\",";
                return;
            }

            //String
            if (value is string) {
                // The string is placed between quotes unchanged.
                this.m_strContext += "\"" + name + "\": \"" + (value) + "\",";
                return;
            }

            //Number 인지 확인
            if (zyuZ.IsNumber(value) == true) {
                // Invariant culture keeps the decimal separator a period, so 1.5 is written as 1.5
                // whatever the system locale is.
                this.m_strContext += "\"" + name + "\": " + Convert.ToString(value, CultureInfo.InvariantCulture) + ",";
                return;
            }

            //Object (OZCJson)
            if (value is OZCJson) {
                // The nested object's text is captured at this moment; attributes set on it
                // afterwards do not appear here.
                this.m_strContext += "\"" + name + "\": " + ((OZCJson)value).GetString() + ",";
                return;
            }

            //Object (OZCJsonArray)
            if (value is OZCJsonArray) {
                string strValue = ((OZCJsonArray)value).GetString();

                // Removes all leading opening braces and then all trailing closing braces from the
                // array text, so only its inner content is inserted.
                while (strValue.Length > 0) {
                    if (strValue[0] != '{') {
                        break;
                    }

                    strValue = strValue.Substring(1);
                }

                while (strValue.Length > 0) {
                    if (strValue[strValue.Length - 1] != '}') {
                        break;
                    }

                    strValue = strValue.Substring(0, (strValue.Length - 1) - (0));
                }

                // With an empty name, the stripped content is appended without a key and merges
                // directly into this object's text.
                if (name.Length == 0) {
                    m_strContext += strValue + ",";
                } else {
                    this.m_strContext += "\"" + name + "\": " + strValue + ",";
                }

                return;
            }

            //unknown... 무시한다..
        }
    }
}
