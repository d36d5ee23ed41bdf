using System;
using oz.viewer.util;
using oz.viewer.error;

namespace oz.viewer.opt
{
    /// <summary>
    /// Holds the text export options: separator, indentation, file name and path, extension,
    /// character set, row limit and whether descriptions become titles.
    /// </summary>
    internal class OZCViewerOptHdm
    {
        // separator constants
        public static readonly string[] SEPARATORS_NAME = { "tab", "space", "|", "/", "~", "comma" };
        /// <summary>
        /// Index i of SEPARATORS_NAME pairs with index i of SEPARATORS_VALUE; SEPARATORS_COUNT must
        /// match both lengths.
        /// </summary>
        public static readonly string[] SEPARATORS_VALUE = { "\t", " ", "|", "/", "~", "," };
        public const int SEPARATORS_COUNT = 6;
        
        private String m_strseparator;
        private bool m_bseparator;
        private bool m_bindent;
        private bool m_bSaveDescriptionAsTitle;
        private String m_strFile;
        private String m_strPath;
        private String m_strExtension;
        private String m_strOldExtension = "";
        private OZCViewerOptAll m_pOptAll;
        private String m_strCharset;
        private int m_nFileRowLimit;

        public OZCViewerOptHdm(OZCViewerOptAll pOptAll)
        {
            this.m_pOptAll = pOptAll;

            // Defaults to tab separator, indentation on, ANSI charset and no row limit.
            m_strseparator = SEPARATORS_NAME[0];
            m_bindent = true;
            m_bseparator = false;
            m_strFile = "";
            m_strPath = "";
            m_strExtension = "";
            m_strCharset = "ansi";
            m_nFileRowLimit = 0;
            m_bSaveDescriptionAsTitle = false;
        }

        /// <summary>
        /// 값을 설정한다
        /// </summary>
        /// <param name="b">들여쓰기를 할것인지 지정</param>
        public void SetIndent(bool b)
        {
            this.m_bindent = b;
        }

        /// <summary>
        /// 들여쓰기인지 확인한다
        /// </summary>
        /// <returns>true 이면 들여쓰기를 해야함</returns>
        public bool IsIndent()
        {
            return m_bindent;
        }


        /// <summary>
        /// separator를 문자열로 세팅한다(\t, \s 와 같은 문자열을 output 에 전달할때 사용한다.)
        /// </summary>
        /// <param name="str"> 세팅하고자 하는 문자열 </param>
        public void SetSeparator(String str)
        {
            m_strseparator = str;
            m_bseparator = true;
        }


        /// <summary>
        /// separator의 값을 가져온다(output 에 전달할 문자열)
        /// </summary>
        /// <returns> separator값 ex)얻어온값이 {\t}이면 output에서는 {'\t'} 로 바꿔주면 tap이 된다.</returns>
        public String GetSeparator()
        {
            // A known name such as "comma" returns its character ","; any other text is returned
            // unchanged as a custom separator.
            for (int i = 0; i < SEPARATORS_COUNT; i++)
            {
                if (String.Compare(m_strseparator, SEPARATORS_NAME[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return SEPARATORS_VALUE[i];
                }
            }
            return m_strseparator;
        }

        /// <summary>
        /// Maps either a known name or a known character to its name, so "," and "comma" both give
        /// "comma".
        /// </summary>
        public String GetCompareSeparator()
        {
            for (int i = 0; i < SEPARATORS_COUNT; i++)
            {
                if (String.Compare(m_strseparator, SEPARATORS_NAME[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return SEPARATORS_NAME[i];
                }
            }

            for (int i = 0; i < SEPARATORS_COUNT; i++)
            {
                if (String.Compare(m_strseparator, SEPARATORS_VALUE[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return SEPARATORS_NAME[i];
                }
            }

            return m_strseparator;
        }

        public String GetDisplaySeparator()
        {
            return m_strseparator;
        }

        /// <summary>
        /// True only when the stored value is a separator character, not its name.
        /// </summary>
        public bool HasDefaultSeparator()
        {
            for (int i = 0; i < SEPARATORS_COUNT; i++)
            {
                if (String.Compare(m_strseparator, SEPARATORS_VALUE[i], StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// OZCViewerOptHdm 오브젝트를 클론한다
        /// </summary>
        /// <param name="pOpt">메소드의 리턴 복사본</param>
        public void Clone(OZCViewerOptHdm pOpt)
        {
            // Copies every option field into pOpt; the shared OZCViewerOptAll reference is not
            // copied.
            pOpt.m_strseparator = m_strseparator;
            pOpt.m_bseparator = m_bseparator;
            pOpt.m_bindent = this.m_bindent;

            pOpt.m_strFile = this.m_strFile;
            pOpt.m_strPath = this.m_strPath;
            pOpt.m_strExtension = this.m_strExtension;
            pOpt.m_strCharset = this.m_strCharset;
            pOpt.m_nFileRowLimit = this.m_nFileRowLimit;
            pOpt.m_strOldExtension = m_strOldExtension;
            pOpt.m_bSaveDescriptionAsTitle = this.m_bSaveDescriptionAsTitle;

        }

        /// <summary>
        /// Excel Export Option Panel에서 <Path> Button을 누르면 Option이 INIT된다. (Path를 “”로 만든다.)
        /// </summary>
        public void InitPath()
        {
            m_strPath = "";
            m_strFile = "";
        }

        /// <summary>
        /// Option 정보의 output Path를 Setting한다
        /// </summary>
        /// <param name="str">Setting할 String</param>
        public void SetPath(String str)
        {
            // An empty path also clears the general export path.
            if (String.IsNullOrEmpty(str))
            {
                m_strPath = str;
                m_pOptAll.GetOptExport().SetPath(str);
                return;
            }

            //현재 디렉토리 파일 구분자
            str = zyuZ.MakeReverse(zyuZ.Replace(str, "/", "\\"));
            int nImplode = OZCUtility.FindDirectoryIndexOfDelimiter(str);

            if (nImplode != 0)
            { // 만약 파일 구분자 리텀 아닐 경우
                str = "\\" + str;
            }
            str = zyuZ.MakeReverse(str);
            m_strPath = str;
        }

        /// <summary>
        /// Get Option path 
        /// </summary>
        /// <returns> Option Path</returns>
        public String GetPath()
        {
            // An empty local path falls back to the general export option.
            if (String.IsNullOrEmpty(m_strPath))
            { // 아무런 값이 셋팅되지 않았다면
                return m_pOptAll.GetOptExport().GetPath();
            }
            return m_strPath;
        }

        /// <summary>
        /// Option 정보의 파일이름을 Setting한다
        /// </summary>
        /// <param name="str">Setting할 String</param>
        public void SetFileName(String str)
        {
            int id = -1;

            if (String.IsNullOrEmpty(str))
            { // 아무런 값이 셋팅되지 않았다면
                m_pOptAll.GetOptExport().SetFileName(str);
                m_strFile = str;
                return;
            }

            // A dot suggests a full path with a file name, which is split at the last directory
            // delimiter into path and file.
            if (str.LastIndexOf('.') != -1)
            { // 확장자가 있다면
                id = OZCUtility.ReverseFindDirectoryIndexOfDelimiter(str);
            }
            if (id != -1)
            { // 파일이름만 나온거라면
                SetPath(str.Substring(0, id));
                m_strFile = str.Substring(id + 1, str.Length - (id + 1));
                return;
            }


            id = OZCUtility.ReverseFindDirectoryIndexOfDelimiter(str);
            if (id != -1)
            {   // 파일이름과 경로
                SetPath(str.Substring(0, id));
                m_strFile = str.Substring(id + 1, str.Length - (id + 1));
                return;
            }

            // just filename
            m_strFile = str;
        }

        /// <returns>파일네임</returns>
        public String GetFileName()
        {
            if (String.IsNullOrEmpty(m_strFile))
            { // 아무런 값이 셋팅되지 않았다면
                return m_pOptAll.GetOptExport().GetFileName();
            }

            return m_strFile;
        }

        /// <summary>
        /// 패스 + 파일네임
        /// </summary>
        /// <returns> Option 파일의 파일이름 + 경로를 나타낸다 </returns>
        public String GetFullPath()
        {
            String strpath;

            // Each part falls back to the general export option when empty; the path is expected
            // to end in a delimiter since nothing is inserted between the two.
            if (String.IsNullOrEmpty(m_strPath))
            { // 아무런 값이 셋팅되지 않았다면
                strpath = m_pOptAll.GetOptExport().GetPath();
            }
            else
            {
                strpath = m_strPath;
            }

            if (String.IsNullOrEmpty(m_strFile))
            { // 아무런 값이 셋팅되지 않았다면
                strpath += m_pOptAll.GetOptExport().GetFileName();
            }
            else
            {
                strpath += m_strFile;
            }

            return strpath;
        }

        /// <summary>
        /// Export Option에서 세팅된 파일의 확장자를 가져온다
        /// </summary>
        /// <returns>Export Option의 확장자</returns>
        public String GetExtension()
        {
            return m_strExtension;
        }

        /// <summary>
        /// Option 정보의 확장자를 Setting한다
        /// </summary>
        /// <param name="val">Setting할 String</param>
        public void SetExtension(String val)
        {
            m_strExtension = val;
        }
       public String GetOldExtension(){
		            return m_strOldExtension;
		}
		
		public void SetOldExtension(String val){
		            m_strOldExtension = val;
		}
		


        /// <summary>
        /// 문자셋을 가져온다
        /// </summary>
        /// <returns> Option 정보 class의 Charset</returns>
        public String GetCharset()
        {
            return m_strCharset;
        }

        /// <summary>
        /// 캐릭터셋을 세팅한다
        /// </summary>
        /// <param name="str"> 세팅하고자 하는 캐릭터셋 문자열</param>
        public void SetCharset(String str)
        {
            // Empty input keeps the current charset.
            if (String.IsNullOrEmpty(str)) return;
            m_strCharset = str;
        }

        /// <summary>
        /// Export Option에서 지정된 파일행의 제한하는 행을 설정한다.
        /// </summary>
        /// <param name="str">숫자 문자열</param>
        public void SetFileRowLimit_String(String str)
        {
            // Invalid numbers show an error and keep the previous limit; 0 means no splitting.
            if (zyuZ.IsEmpty(str)) return;

            int nRowLimit = 0;
            try
            {
                nRowLimit = Convertor.strToInt(str);
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"),
                                       1020100002, OZCMessage.GetMessageFromStrTable("61140"),
                                       OZCMessage.GetErrorMessage(e));
                return;
            }
            m_nFileRowLimit = nRowLimit;
        }

        /// <summary>
        /// Option 정보 class의 FileRowLimit값을 Setting한다.
        /// </summary>
        public void SetFileRowLimit_Int(int i)
        {
            m_nFileRowLimit = i;
        }

        /// <summary>
        /// Export Option에서 지정된 파일행의 제한하는 행을 구한다.
        /// </summary>
        /// <returns>Export Option의 파일의 제한하는 행</returns>
        public int GetFileRowLimit()
        {
            return m_nFileRowLimit;
        }

        public bool IsSaveDescriptionAsTitle()
        {
            return m_bSaveDescriptionAsTitle;
        }

        public void SetSaveDescriptionAsTitle(bool bVal)
        {
            m_bSaveDescriptionAsTitle = bVal;
        }
    }
}
