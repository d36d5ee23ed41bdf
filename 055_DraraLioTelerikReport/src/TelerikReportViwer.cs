/*
 * Opens a report window chosen by reportKind: a NoticeReportFrm or a VocReportFrm. The caller sets
 * TelerikParam and AttachFileNames first, and Show copies them onto the new form. Show() opens it
 * as a plain modeless window; Show(owner) also makes it topmost and owned.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DraraLio.TelerikReport
{
    #region #1.화면에서 넘어오는 enum 타입

    /// <summary>
    /// Show checks only these two values, so any other cast value opens no window.
    /// </summary>
    public enum ReportKind
    {
        Notice,
        Voc
    }

    #endregion

    public class TelerikReportViwer
    {
        //#1.보고서 종류
        public ReportKind reportKind = ReportKind.Notice;

        //#99.자동보고 데이터
        public IDictionary<string, string> TelerikParam;
        /// <summary>
        /// The form is given the same dictionary and list objects, not copies; a null is passed on
        /// unchecked.
        /// </summary>
        public List<string> AttachFileNames;

        #region #2.보고서 출력-Show (화면표시)
        #region #2.1.보고서 출력 (Show 일반)-Main->보고서

        public void Show()
        {
            //#1.출력할 보고서 종류를 Case
            if (reportKind == ReportKind.Notice)
            {
                NoticeReportFrm noticeReport = new NoticeReportFrm();
                noticeReport.TelerikParam = TelerikParam;
                noticeReport.AttachFileNames = AttachFileNames;
                noticeReport.Show();
            }

            if (reportKind == ReportKind.Voc)
            {
                VocReportFrm vocReport = new VocReportFrm();
                vocReport.TelerikParam = TelerikParam;
                vocReport.AttachFileNames = AttachFileNames;
                vocReport.Show();
            }
        }

        #endregion

        #region #2.2.보고서 출력 (Show TopMost)-Main->보고서

        /// <summary>
        /// TopMost is set before Show(owner), so the report opens above other windows.
        /// </summary>
        public void Show(IWin32Window owner)
        {
            //#1.출력할 보고서 종류를 Case
            if (reportKind == ReportKind.Notice)
            {
                NoticeReportFrm noticeReport = new NoticeReportFrm();
                noticeReport.TelerikParam = TelerikParam;
                noticeReport.AttachFileNames = AttachFileNames;
                noticeReport.TopMost = true;
                noticeReport.Show(owner);
            }

            if (reportKind == ReportKind.Voc)
            {
                VocReportFrm vocReport = new VocReportFrm();
                vocReport.TelerikParam = TelerikParam;
                vocReport.AttachFileNames = AttachFileNames;
                vocReport.TopMost = true;
                vocReport.Show(owner);
            }
        }

        #endregion
        #endregion
    }
}
