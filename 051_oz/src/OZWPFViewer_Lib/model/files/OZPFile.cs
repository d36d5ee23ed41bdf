/*
 * Holds metadata for one OZP document: a version object, seven byte arrays each stored together
 * with its own length, a password flag and a memo flag, a password string, a list of titles and a
 * list of categories. The two flags are packed into one int by GetFlag and unpacked by SetFlag,
 * bit 1 for the password and bit 2 for memos. SetOZP and OZP read and write a flag on the
 * OZEngineConfiguration singleton, so they affect every instance, not only this object.
 */
using common.io;
using CStdLibrary = zyuZ;

namespace OZWPFViewer_Lib.model.files
{
    class OZPFile
    {
        public const string OZPTAG_HIDE = "OZZ";


        // Member Variables ////////////////////////////////////////////////////////////////////////

        private OZPVersion m_ozpVersion;

        /// <summary>
        /// Each array is set together with its length by the matching SetXxxMD method, which keeps
        /// the length in the m_nXxxMDLen field below; until then the array is null and the length
        /// zero.
        /// </summary>
        private byte[] m_chVersionMD;
        private byte[] m_chPasswordMD;
        private byte[] m_chFormMD;
        private byte[] m_chDataMD;
        private byte[] m_chModiMD;
        private byte[] m_chParamMD;
        private byte[] m_chPageMD;

        private bool m_bPassword;
        private bool m_bMemoAllowed;

        private int m_nVersionMDLen;
        private int m_nPasswordMDLen;
        private int m_nFormMDLen;
        private int m_nDataMDLen;
        private int m_nModiMDLen;
        private int m_nParamMDLen;
        private int m_nPageMDLen;

        /// <summary>
        /// Empty until SetPassword is called, and independent of the m_bPassword flag.
        /// </summary>
        private string m_strPassword = "";

        private CArrayTemplate<string> m_stringArray = new CArrayTemplate<string>();

        /// <summary>
        /// Filled by SetCategory, which appends and never clears.
        /// </summary>
        private CArrayTemplate<string> m_strCategories = new CArrayTemplate<string>();

        public OZPFile()
        {
            m_ozpVersion = new OZPVersion();
        }

        public void SetVersion(OZPVersion pVersion)
        {
            if (m_ozpVersion != null)
            {
                m_ozpVersion = null;
            }
            m_ozpVersion = pVersion;
        }
        public OZPVersion GetVersion()
        {
            return m_ozpVersion;
        }

        public void SetVersionMD(byte[] md, int len)
        {
            if (m_chVersionMD != null)
            {
                m_chVersionMD = null;
            }
            // The length is kept apart from the array, and GetVersionMDLen returns this len as
            // passed; the other six SetXxxMD methods follow the same pattern.
            m_chVersionMD = CStdLibrary.Clone(md, len);
            m_nVersionMDLen = len;
        }
        public byte[] GetVersionMD()
        {
            return m_chVersionMD;
        }

        public void SetHasPassword(bool b)
        {
            m_bPassword = b;
        }
        public void SetHasPasswordB(int b)
        {
            // Only bit 1 is read: 1 and 3 set the flag, 0 and 2 clear it.
            SetHasPassword((b & 1) != 0);
        }
        public bool HasPassword()
        {
            return m_bPassword;
        }
        public int GetHasPasswordB()
        {
            if (m_bPassword)
            {
                return 1;
            }
            return 0;
        }

        public void SetMemoAllowed(bool b)
        {
            m_bMemoAllowed = b;
        }
        public void SetMemoAllowedB(int b)
        {
            // Only bit 2 is read: 2 and 3 set the flag, 0 and 1 clear it.
            SetMemoAllowed((b & 2) != 0);
        }
        public bool IsMemoAllowed()
        {
            return m_bMemoAllowed;
        }
        public int GetMemoAllowedB()
        {
            if (m_bMemoAllowed)
            {
                return 2;
            }
            return 0;
        }

        public int GetFlag()
        {
            // Both flags set gives 1 | 2 = 3, and SetFlag(3) restores both, so the two methods
            // invert each other.
            return GetHasPasswordB() | GetMemoAllowedB();
        }
        public void SetFlag(int f)
        {
            SetHasPasswordB(f);
            SetMemoAllowedB(f);
        }

        public void SetPasswordMD(byte[] md, int len)
        {
            if (m_chPasswordMD != null)
            {
                m_chPasswordMD = null;
            }
            m_chPasswordMD = CStdLibrary.Clone(md, len);
            m_nPasswordMDLen = len;
        }
        public byte[] GetPasswordMD()
        {
            return m_chPasswordMD;
        }

        public void SetFormMD(byte[] md, int len)
        {
            if (m_chFormMD != null)
            {
                m_chFormMD = null;
            }
            m_chFormMD = CStdLibrary.Clone(md, len);
            m_nFormMDLen = len;
        }
        public byte[] GetFormMD()
        {
            return m_chFormMD;
        }

        public void SetDataMD(byte[] md, int len)
        {
            if (m_chDataMD != null)
            {
                m_chDataMD = null;
            }
            m_chDataMD = CStdLibrary.Clone(md, len);
            m_nDataMDLen = len;
        }
        public byte[] GetDataMD()
        {
            return m_chDataMD;
        }

        public void SetModiMD(byte[] md, int len)
        {
            if (m_chModiMD != null)
            {
                m_chModiMD = null;
            }
            m_chModiMD = CStdLibrary.Clone(md, len);
            m_nModiMDLen = len;
        }
        public byte[] GetModiMD()
        {
            return m_chModiMD;
        }

        public void SetParamMD(byte[] md, int len)
        {
            if (m_chParamMD != null)
            {
                m_chParamMD = null;
            }
            m_chParamMD = CStdLibrary.Clone(md, len);
            m_nParamMDLen = len;
        }
        public byte[] GetParamMD()
        {
            return m_chParamMD;
        }

        public void SetPageMD(byte[] md, int len)
        {
            if (m_chPageMD != null)
            {
                m_chPageMD = null;
            }
            m_chPageMD = CStdLibrary.Clone(md, len);
            m_nPageMDLen = len;
        }
        public byte[] GetPageMD()
        {
            return m_chPageMD;
        }

        public int GetVersionMDLen()
        {
            return m_nVersionMDLen;
        }
        public int GetFormMDLen()
        {
            return m_nFormMDLen;
        }
        public int GetModiMDLen()
        {
            return m_nModiMDLen;
        }
        public int GetDataMDLen()
        {
            return m_nDataMDLen;
        }
        public int GetPasswordMDLen()
        {
            return m_nPasswordMDLen;
        }
        public int GetParamMDLen()
        {
            return m_nParamMDLen;
        }
        public int GetPageMDLen()
        {
            return m_nPageMDLen;
        }

        public void InPutTitle(string str)
        {
            // Appends, so repeated titles are kept.
            m_stringArray.push(str);
        }

        public string GetPassword()
        {
            return m_strPassword;
        }
        public void SetPassword(string strpass)
        {
            m_strPassword = strpass;
        }

        public void SetCategory(string strCategory)
        {
            // Splits using ';' and appends each piece, so two calls accumulate categories rather
            // than replacing them.
            string[] categories = StringUtil.split(";", strCategory);
            for (int i = 0; i < categories.Length; i++)
            {
                m_strCategories.Add(categories[i]);
            }
        }
        public string GetCategory(int nIndex)
        {
            return m_strCategories.@get(nIndex);
        }
        public int GetCategoryCount()
        {
            return m_strCategories.length();
        }

        public static void SetOZP(bool bOzp)
        {
            // Static: writes m_bOZP on the shared engine configuration, so every OZPFile sees the
            // change.
            OZEngineConfiguration.GetInstance().m_bOZP = bOzp;
        }
        public static bool OZP()
        {
            return OZEngineConfiguration.GetInstance().m_bOZP;
        }
    }
}
