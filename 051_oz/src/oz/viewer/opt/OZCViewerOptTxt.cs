/*
 * Holds the settings for writing text output, such as the column separator, page-break line, line
 * interval, a range of lines to remove, charset and several flags. String setters parse or check
 * their input and ignore empty values, while the typed setters store whatever they are given.
 * Separator names and their characters sit in two parallel tables, so a stored separator can be
 * turned into its character or back into its name. Clone copies this state into another instance
 * after the base class has copied its own.
 */
using CStringUtil = zyuZ;
using JStringUtil = JavaStringMethods;
using SplitUtil = StringUtil;
namespace oz.viewer.opt
{
    using System;
    using oz.viewer.error;
    using oz.viewer.util;
    internal class OZCViewerOptTxt : OZCViewerOptBase
    {
        public const int SEPARATORS_COUNT = 7;
        
        /// <summary>
        /// SEPARATORS_NAME and SEPARATORS_VALUE are parallel: entry i of one pairs with entry i of
        /// the other, so "comma" pairs with ",". The lookup loops below depend on both tables
        /// having SEPARATORS_COUNT entries in the same order.
        /// </summary>
        public static readonly string[] SEPARATORS_NAME = new string[7]
        {
            "tab",
            "space",
            "|",
            "/",
            "~",
            "comma",
            "empty"
        };

        public static readonly string[] SEPARATORS_VALUE = new string[7]
        {
            "\t",
            " ",
            "|",
            "/",
            "~",
            ",",
            ""
        };

        public const int PAGE_FORMAT_COUNT = 6;
        
        /// <summary>
        /// These are the only patterns SetPageFormat accepts. In each, "n" stands for the page
        /// number and "&lt;PAGE&gt;" for the page label, and GetPageLineSeparator builds the
        /// matching text.
        /// </summary>
        public static readonly string[] PAGE_FORMAT = new string[6]
        {
            "n <PAGE>",
            "n <PAGE> ---",
            "--- n <PAGE>",
            "<PAGE> n",
            "<PAGE> n ---",
            "--- <PAGE> n"
        };

        public const string MODE_ANSI = "ansi";

        public const string MODE_UNICODE = "unicode";

        public const string MODE_UTF8 = "utf-8";

        /// <summary>
        /// Holds a table name, a table value, or any custom string passed to SetSeparator. The
        /// getters below resolve it against both tables.
        /// </summary>
        private string m_strseparator = "";

        private string m_strpageformat;

        private string m_strpage;

        private bool m_bseparator;

        private int m_nlines;

        /// <summary>
        /// removeFrom and removeTo form the range of lines to remove. HasRemovedLines treats the
        /// range as usable only when both are at least 1 and removeTo is not below removeFrom.
        /// </summary>
        private int removeFrom = 0;

        private int removeTo = 0;

        private bool removeLine = false;

        private bool changeNumber = false;

        private bool firstPageExcept = false;

        private bool removeSeparator = false;

        private bool m_bSaveAsTable;

        private string m_strCharset;

        private int m_nFileRowLimit;

        private bool m_bSplitMergedCell;

        private bool m_bKeepForm;

        private bool m_bTxt;

        public OZCViewerOptTxt(OZCViewerOptAll pOptAll)
            : this(pOptAll, true)
        {
        }

        /// <summary>
        /// bTxt sets the default separator: "tab" when true and "comma" when false.
        /// </summary>
        public OZCViewerOptTxt(OZCViewerOptAll pOptAll, bool bTxt)
            : base(pOptAll)
        {
            if (bTxt)
            {
                m_strseparator = SEPARATORS_NAME[0];
            }
            else
            {
                m_strseparator = SEPARATORS_NAME[5];
            }
            m_strpageformat = "";
            m_strpage = "Page";
            m_bseparator = false;
            m_nlines = 0;
            removeFrom = 0;
            removeTo = 0;
            removeLine = false;
            changeNumber = false;
            firstPageExcept = false;
            removeSeparator = false;
            m_bSaveAsTable = false;
            m_strCharset = MODE_ANSI;
            m_nFileRowLimit = 0;
            m_bSplitMergedCell = false;
            m_bKeepForm = false;
            this.m_bTxt = bTxt;
        }


        public void SetRemoveRange(String str) {
            // For example, "3,7" sets the range to 3..7 and then turns line removal on. "7,3" or
            // "3" alone leaves removal off, because SetRemoveLine(true) checks the range first. A
            // part that is empty stays 0.
            string[] ss = SplitUtil.split(",", str);
	        int rangefrom = 0;
	        int rangeto = 0;
	        String s = ss[0];
	        if(JStringUtil.length(s)>0) {
		        rangefrom = CStringUtil._ttoi(s);
	        }
	        // The second value may be missing, and in that case removeTo becomes 0.
	        s = ss.Length > 1 ? ss[1] : "";
	        if(JStringUtil.length(s)>0) {
		        rangeto = CStringUtil._ttoi(s);
	        }
	        SetRemoveFrom(rangefrom);
	        SetRemoveTo(rangeto);
	        SetRemoveLine(true);
        }

        
        public void SetExceptFirstPage(String str) {
	        SetFirstPageExcept(Convertor.ToBool(str,false));
        }

        
        public void SetSaveToInteger(String str) {
	        SetChangeNumber(Convertor.ToBool(str, false));
        }

        
        /// <summary>
        /// Passing true turns removal on only if the current range is valid, so call SetRemoveFrom
        /// and SetRemoveTo before this.
        /// </summary>
        public void SetRemoveLine(Boolean chk) {
            if (chk)
            {
                this.removeLine = HasRemovedLines();
            }
            else
            {
                this.removeLine = false;
            }
        }

        
        /// <summary>
        /// Besides reporting, this sets removeLine to true when the range is valid. An invalid
        /// range returns false but does not reset the flag itself.
        /// </summary>
        public Boolean HasRemovedLines() {
	        if(removeFrom<1 || removeTo<1) return false;
	        if(removeTo<removeFrom) return false;
	        this.removeLine = true;
	        return true;
        }

        
        public void SetRemoveFrom(int num) {
            this.removeFrom = num;
        }

        
        public void SetRemoveTo(int num) {
            this.removeTo = num;
        }

        
        public void SetChangeNumber(Boolean chk) {
            this.changeNumber = chk;
        }

        
        public void SetFirstPageExcept(Boolean chk) {
            this.firstPageExcept = chk;
        }


        
        public bool GetRemoveLine() {
            return removeLine;
        }

        
        public int GetRemoveFrom() {
            return removeFrom;
        }

        
        public int GetRemoveTo() {
            return removeTo;
        }

        
        public bool GetChangeNumber() {
            return changeNumber;
        }

        
        public bool GetFisrtPageExcept() {
            return firstPageExcept;
        }


        
        /// <summary>
        /// Any string is stored as given, whether a table name, a table character or a custom text,
        /// and m_bseparator records that it was set explicitly.
        /// </summary>
        public void SetSeparator(String str) {
            m_strseparator = str;
            m_bseparator = true;
        }


        
        /// <summary>
        /// For example, with format "n &lt;PAGE&gt; ---", label "Page" and num 3, this returns "3
        /// Page ------------------".
        /// </summary>
        public String GetPageLineSeparator(int num) {
            String snum = CStringUtil.valueOf((object)num);
	        // An unset format gives an empty result. So does "None", because it matches none of
	        // the six patterns and falls through to the final return.
	        if(JStringUtil.length(m_strpageformat)==0) return "";
	        if( CStringUtil.CompareNoCase(m_strpageformat, PAGE_FORMAT[0])==0 ) {
		        return snum+" "+m_strpage;
	        } else if( CStringUtil.CompareNoCase(m_strpageformat, PAGE_FORMAT[1])==0 ) {
		        return snum+" "+m_strpage+" ------------------";
	        } else if( CStringUtil.CompareNoCase(m_strpageformat, PAGE_FORMAT[2])==0 ) {
	            return "------------------ "+snum+" "+m_strpage;
	        } else if( CStringUtil.CompareNoCase(m_strpageformat, PAGE_FORMAT[3])==0 ) {
		        return m_strpage+" "+snum;
	        } else if( CStringUtil.CompareNoCase(m_strpageformat, PAGE_FORMAT[4])==0 ) {
	            return m_strpage+" "+snum+" ------------------";
	        } else if( CStringUtil.CompareNoCase(m_strpageformat, PAGE_FORMAT[5])==0 ) {
	            return "------------------ "+m_strpage+" "+snum;
	        }
	        return "";
        }
        
        /// <summary>
        /// Maps a stored name to its character, so "tab" gives "\t". A value that matches no name,
        /// such as ";", is returned unchanged.
        /// </summary>
        public string GetSeparator()
        {
            for (int i = 0; i < SEPARATORS_COUNT; i++)
            {
                if (CStringUtil.CompareNoCase(this.m_strseparator, SEPARATORS_NAME[i]) == 0)
                {
                    return SEPARATORS_VALUE[i];
                }
            }
            return m_strseparator;
        }

        /// <summary>
        /// Turns the stored separator into its table name whether it was stored as a name or as a
        /// character, so "," gives "comma". Names are checked first. A custom string is returned as
        /// it is.
        /// </summary>
        public String GetCompareSeparator() {
            for(int i=0; i<SEPARATORS_COUNT; i++)
            {
                if (CStringUtil.CompareNoCase(this.m_strseparator, SEPARATORS_NAME[i]) == 0)
                {
                    return SEPARATORS_NAME[i];
                }
            }
            for (int i = 0; i < SEPARATORS_COUNT; i++)
            {
                if (CStringUtil.CompareNoCase(this.m_strseparator, SEPARATORS_VALUE[i]) == 0)
                {
                    return SEPARATORS_NAME[i];
                }
            }
            return m_strseparator;
        }

        
        public String GetDisplaySeparator() {
            return m_strseparator;
        }

        
        /// <summary>
        /// Only the character table is checked, so a stored name such as "tab" is compared with the
        /// characters and not with the names.
        /// </summary>
        public bool HasDefaultSeparator() {
            for(int i=0; i<SEPARATORS_COUNT; i++) {
                if (CStringUtil.CompareNoCase(this.m_strseparator, SEPARATORS_VALUE[i]) == 0) {
			        return true;
		        }
	        }
            return false;
        }

        
        /// <summary>
        /// A value that matches no pattern and is not "None" is ignored, leaving the previous
        /// format in place. A match is stored as the caller wrote it.
        /// </summary>
        public void SetPageFormat(String str) {
            if (JStringUtil.length(str) == 0) return;
            for (int i = 0; i < PAGE_FORMAT_COUNT; i++)
            {
                if (CStringUtil.CompareNoCase(str, PAGE_FORMAT[i]) == 0)
                {
                    this.m_strpageformat = str;
                    break;
                }
                else if (CStringUtil.CompareNoCase(str, "None") == 0)
                {
                    this.m_strpageformat = "None";
                    break;
                }
	        }
        }


        
        /// <summary>
        /// This getter has a side effect: it writes "None" into the field when the format is empty,
        /// so later reads of the field see "None".
        /// </summary>
        public String GetPageFormat()
        {
            if (CStringUtil.IsEmpty(this.m_strpageformat))
            {
                this.m_strpageformat = "None";
            }
            return this.m_strpageformat;
        }

        
        /// <summary>
        /// An empty label is ignored, and the label stays "Page" or its last set value.
        /// </summary>
        public void SetPageLetter(String str) {
            if (JStringUtil.length(str) == 0) return;
            m_strpage = str;
        }


        
        public string GetPageLetter() {
            return m_strpage;
        }


        
        /// <summary>
        /// If parsing fails, an error message is shown through OZCMessage and m_nlines keeps its
        /// previous value.
        /// </summary>
        public void SetIntervalOfLine_String(String str) {
            if (JStringUtil.length(str) == 0) return;
            int num = 0;
            try {
                num = Convertor.strToInt(str);
            }
            catch(OZCException pe) {
				OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),1020100002,OZCMessage.GetMessageFromStrTable("61140"), OZCMessage.GetErrorMessage(pe));
				return;
            }
            this.m_nlines = num;
        }


        
        public void SetIntervalOfLine_int(int i) {
            this.m_nlines = i;
        }

        
        public int GetIntervalOfLine() {
            return this.m_nlines;
        }


        
        public void SetRemoveSeparator(Boolean chk) {
            this.removeSeparator = chk;
        }

        
        public Boolean GetRemoveSeparator() {
            return this.removeSeparator;
        }


        
        public void SetSaveAsTable(Boolean chk) {
            this.m_bSaveAsTable = chk;
        }

        
        public Boolean GetSaveAsTable() {
            return this.m_bSaveAsTable;
        }


        
        public string GetCharset() {
            return this.m_strCharset;
        }

        
        /// <summary>
        /// Only "ansi" or "unicode" are stored. Any other value, including MODE_UTF8, leaves the
        /// charset unchanged.
        /// </summary>
        public void SetCharset(String str) {
            if (JStringUtil.length(str) == 0)
                return;

            if (MODE_ANSI.CompareTo(str) == 0 || MODE_UNICODE.CompareTo(str) == 0)
            {
                this.m_strCharset = str;
            }
        }


        
        /// <summary>
        /// This follows the same parse path as SetIntervalOfLine_String: empty input is ignored,
        /// and a parse failure shows an error and keeps the old limit.
        /// </summary>
        public void SetFileRowLimit_String(String str) {
            if (CStringUtil.IsEmpty(str)) return;
            int num = 0;
            try
            {
                num = Convertor.strToInt(str);
            }
            catch (OZCException pe)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020100002, OZCMessage.GetMessageFromStrTable("61140"), OZCMessage.GetErrorMessage(pe));
                return;
            }
            this.m_nFileRowLimit = num;
        }

        
        public void SetFileRowLimit_Int(int i) {
            this.m_nFileRowLimit = i;
        }

        
        public int GetFileRowLimit() {
            return this.m_nFileRowLimit;
        }


        
        public void SetSplitMergedCell(Boolean bSplit) {
            this.m_bSplitMergedCell = bSplit;
        }

        
        public Boolean IsSplitMergedCell() {
            return this.m_bSplitMergedCell;
        }


        
        public void SetKeepForm(Boolean bKeep) {
            this.m_bKeepForm = bKeep;
        }

        
        public Boolean IsKeepForm() {
            return this.m_bKeepForm;
        }


        /// <summary>
        /// Copies into the argument rather than returning a new object. The base options are copied
        /// first, then each text field.
        /// </summary>
        public override void Clone(OZCViewerOptBase pOpt_Base)
        {
            base.Clone(pOpt_Base);
            // The cast throws InvalidCastException if the argument is not an OZCViewerOptTxt.
            OZCViewerOptTxt pOpt = (OZCViewerOptTxt) pOpt_Base;
            pOpt.m_strseparator = this.m_strseparator;
            pOpt.m_strpageformat = this.m_strpageformat;
            pOpt.m_strpage = this.m_strpage;
            pOpt.m_bseparator = this.m_bseparator;
            pOpt.m_nlines = this.m_nlines;
            pOpt.removeFrom = this.removeFrom;
            pOpt.removeTo = this.removeTo;
            pOpt.removeLine = this.removeLine;
            pOpt.changeNumber = this.changeNumber;
            pOpt.firstPageExcept = this.firstPageExcept;
            pOpt.removeSeparator = this.removeSeparator;
            pOpt.m_bSaveAsTable = this.m_bSaveAsTable;
            pOpt.m_strCharset = this.m_strCharset;
            pOpt.m_nFileRowLimit = this.m_nFileRowLimit;
            pOpt.m_bSplitMergedCell = this.m_bSplitMergedCell;
            pOpt.m_bKeepForm = this.m_bKeepForm;
        }
    }
}
