using System.Collections.Concurrent;
using System.IO.Packaging;
using System.Windows;
using System.Windows.Xps.Packaging;

namespace JALDETRO.Document.HelpReader.Common
{
    /// <summary>
    /// Holds one change history entry for a screen; each entry appears as one item in the history
    /// tab.
    /// </summary>
    public class HelpInfoDetail
	{
		/// <summary>
		/// 프로그램ID
		/// </summary>
		public string prgmId { get; set; }

		/// <summary>
		/// CSR번호
		/// </summary>
		public string csrNo { get; set; }

		/// <summary>
		/// 시스템코드
		/// </summary>
		public string programId { get; set; }

		/// <summary>
		/// 시스템명
		/// </summary>
		public string programName { get; set; }
		
		/// <summary>
		/// 프로그램수정자
		/// </summary>
		public string programUpdater { get; set; }
		
		/// <summary>
		/// 수정일자
		/// </summary>
		public string programUpdateDate { get; set; }
		
		
		/// <summary>
		/// 수정요청자
		/// </summary>
		public string updateRequester { get; set; }
		
		/// <summary>
		/// 제목
		/// </summary>
		public string title { get; set; }
		
		/// <summary>
		/// 내용
		/// </summary>
		public string contents { get; set; }

	}

}
