using System.Windows.Controls;
using System.Windows;

namespace JALDETRO.Document.Helper.HelpReader.Common
{
    /// <summary>
    /// 도움말 상세 정보
    /// </summary>
    public class HelpInfoDetail
    {
        /// <summary>
        /// 화면 Id
        /// </summary>
        public string prgmId { get; set; }

        /// <summary>
        /// CSR번호
        /// </summary>
        public string csrNo { get; set; }

        /// <summary>
        /// 화면ID
        /// </summary>
        public string programId { get; set; }

        /// <summary>
        /// 화면명
        /// </summary>
        public string programName { get; set; }

        /// <summary>
        /// 화면담당자
        /// </summary>
        public string programUpdater { get; set; }

        /// <summary>
        /// 화면개선일자
        /// </summary>
        public string programUpdateDate { get; set; }

        /// <summary>
        /// 담당자
        /// </summary>
        public string updateRequester { get; set; }

        /// <summary>
        /// 도움말 항목
        /// </summary>
        public string title { get; set; }

        /// <summary>
        /// 도움말 상세정보
        /// </summary>
        public string contents { get; set; }
    }
}
