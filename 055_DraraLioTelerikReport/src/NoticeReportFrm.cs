using System.Collections.Generic;

namespace DraraLio.TelerikReport
{
    /// <summary>
    /// The notice report: the notice's title, content, writer and phone, approval and registration
    /// dates and who printed it (the P_* values of TelerikParam), and its attached file names.
    /// </summary>
    public class NoticeReportFrm : ReportFrmBase
    {
        public NoticeReportFrm()
        {
            this.Name = "NoticeReportFrm";
            this.Text = "공지사항";
        }

        protected override IEnumerable<string> ReportLines()
        {
            return new[]
            {
                "[공지사항] " + Param("P_NOTIENTTITLENM"),
                "",
                Param("P_NOTIENTCONTENT"),
                "",
                "작성자 : " + Param("P_WRITERNM") + "  (" + Param("P_TELNO") + ")",
                "승인일 : " + Param("P_NOTIENTAPRVDT"),
                "등록일 : " + Param("P_FIRSTREGIDTTM"),
                "출력자 : " + Param("P_PRINTNM"),
            };
        }
    }
}
