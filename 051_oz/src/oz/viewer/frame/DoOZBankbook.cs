using System;
using oz.viewer.opt;
using oz.viewer.report;

namespace oz.viewer.frame
{
    /// <summary>
    /// Makes a report's bank-book print: each page drawn as a JPEG image at the document's display
    /// resolution, given as base64 text to the host that prints the bank book.
    /// </summary>
    internal class DoOZBankbook
    {
        private OZCViewerReportManager m_pManager;
        private OZCMainFrame m_pFrame;
        private OZCViewerOptBankbook m_pOpt;

        public DoOZBankbook(OZCViewerReportManager pManager, OZCMainFrame pFrame, OZCViewerOptBankbook pOpt)
        {
            m_pManager = pManager;
            m_pFrame = pFrame;
            m_pOpt = pOpt;
        }

        public string Export(zVmZ page)
        {
            if (page == null)
            {
                return "";
            }
            byte[] image = zOrZ.s_paintImage(page, m_pManager.m_pDoc.GetDisplayDPI());
            return image == null ? "" : Convert.ToBase64String(image);
        }
    }
}
