using System.Collections.Concurrent;
using System.IO.Packaging;
using System.Windows;
using System.Windows.Xps.Packaging;

namespace JALDETRO.Document.HelpReader.Common
{
    /// <summary>
    /// Holds one responsible contact for a screen; each instance is shown as a ContactTable in the
    /// contacts tab. All values are kept as strings, including the registration and modification
    /// times.
    /// </summary>
    public class HelpInfoOwner
	{
		//조회칼럼
		/// <summary>
		/// 프로그램ID
		/// </summary>
		public string prgmId { get; set; }

		/// <summary>
		/// 담당자독립원장번호
		/// </summary>
		public string chargrIndiCustno { get; set; }
		
		/// <summary>
		/// 전화번호
		/// </summary>
		public string chargrTelno { get; set; }

		/// <summary>
		/// 최초등록자번호
		/// </summary>
		public string firstRegirNo { get; set; }

		/// <summary>
		/// 최초등록일시
		/// </summary>
		public string firstRegiDttm { get; set; }

		/// <summary>
		/// 최종수정자번호
		/// </summary>
		public string lastModfrNo { get; set; }

		/// <summary>
		/// 최종수정일시
		/// </summary>
		public string lastModfDttm { get; set; }

		/// <summary>
		/// 사원명
		/// </summary>
		public string chargrIndiCustNm { get; set; }

		/// <summary>
		/// e-mail주소
		/// </summary>
		public string emailaddr { get; set; }

		/// <summary>
		/// 부서번호
		/// </summary>
		public string deptno { get; set; }
		
		/// <summary>
		/// 단번호
		/// </summary>
		public string sectNo { get; set; }
		
		/// <summary>
		/// 부서명
		/// </summary>
		public string deptNm { get; set; }
		
		/// <summary>
		/// 단명
		/// </summary>
		public string sectNm { get; set; }
		
		
	}

}
