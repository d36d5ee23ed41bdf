/*
 * Holds the command and paths carried by the HTML5 SVG viewer options: a command code, a root
 * path, document and page indexes and an export root path. SetCommand turns a command name into
 * one of the CMD_ constants, while SetCommand_int stores a code as it is. Clone copies every value
 * except the owning options object into another instance through its setters.
 */
using CStringUtil = zyuZ;
namespace oz.viewer.opt
{
	internal class OZCViewerOptHTML5SVGViewer
	{
		
		// 脊径 躯照(<< -100 : request branch full >>)
		public const int CMD_NEWFRAME = 0x00100010; //1048592
		public const int CMD_GETPAGE = 0x00201010; //2101264
		public const int CMD_REQEXPORT = 0x00302010; //3153936			
		public const int CMD_REQPRINT = 0x00302020; //3153952		
		/// <summary>
		/// 0 until a command is set, a value that matches none of the CMD_ constants.
		/// </summary>
		private int m_nCommand;
        private string m_strRootPath;
        private int m_nDocIndex;
        private int m_nPageIndex;
        private string m_strExportRootPath;
        private OZCViewerOptAll m_pOptAll;
        /// <summary>
        /// 持失切
        /// </summary>
        /// <param name="pOptAll"> 持失切 </param>

        public OZCViewerOptHTML5SVGViewer(OZCViewerOptAll pOptAll)
        {
            m_pOptAll = pOptAll;
            m_nCommand = 0;
            m_strRootPath = "";
            // Both indexes start at -100 and keep it until SetDocIndex or SetPageIndex is called.
            m_nDocIndex = -100;
            m_nPageIndex = -100;
            m_strExportRootPath = "";
        }

        public void SetCommand(string s)
        {
            // Names are compared without regard to case, so "NewFrame" and "newframe" both select
            // CMD_NEWFRAME; a name that matches no branch leaves the current command unchanged.
            if (CStringUtil.CompareNoCase(s, "newframe") == 0)
            {
                m_nCommand = CMD_NEWFRAME;
            }
            else if (CStringUtil.CompareNoCase(s, "getpage") == 0)
            {
                m_nCommand = CMD_GETPAGE;
            }
            else if (CStringUtil.CompareNoCase(s, "requestexport") == 0)
            {
                m_nCommand = CMD_REQEXPORT;
            }
            else if (CStringUtil.CompareNoCase(s, "requestprint") == 0)
            {
                m_nCommand = CMD_REQPRINT;
            }
            else if (CStringUtil.CompareNoCase(s, "pdf_print") == 0)
            {
                // "pdf_print" does not change the command; it sets a flag on the shared viewer
                // global instead, so it affects more than this options object.
                ViewerGlobal.GetInstance().PdfPrint = true;
            }
        }

        public void SetCommand_int(int n)
        {
            m_nCommand = n;
        }

        public int GetCommand()
        {
            return m_nCommand;
        }

        public void SetRootPath(string s)
        {
            m_strRootPath = s;
        }

        public string GetRootPath()
        {
            return m_strRootPath;
        }

        public void SetDocIndex(int nIndex)
        {
            m_nDocIndex = nIndex;
        }

        public int GetDocIndex()
        {
            return m_nDocIndex;
        }

        public void SetPageIndex(int nIndex)
        {
            m_nPageIndex = nIndex;
        }

        public int GetPageIndex()
        {
            return m_nPageIndex;
        }

        public void SetExportRootPath(string s)
        {
            m_strExportRootPath = s;
        }

        public string GetExportRootPath()
        {
            return m_strExportRootPath;
        }

        /// <param name="pOpt"> 査到 疎端 曽呪持失研 管糠 痕呪稽 眉滴 拝 持失切 </param>

        public void Clone(OZCViewerOptHTML5SVGViewer pOpt)
        {
            // The raw code is copied with SetCommand_int, since SetCommand accepts only names.
            pOpt.SetCommand_int(m_nCommand);
            pOpt.SetRootPath(m_strRootPath);
            pOpt.SetDocIndex(m_nDocIndex);
            pOpt.SetPageIndex(m_nPageIndex);
            pOpt.SetExportRootPath(m_strExportRootPath);
        }
	}
}
