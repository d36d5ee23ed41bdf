using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace DraraLio.HomeTab
{
	public class HomeTabUtils
	{
		#region USER_TPCD
		public const string USER_TPCD_INSIDE = "1";
		#endregion

		#region TPCD

		#region VOC_ATTC
		// VOC_ATTC 파일구분값
		public const string VOCATTC_FILE = "vocattcfile";
		#endregion

		#region VOC_PSTAT_CD
		// VOC_PSTAT_CD : 접수대기
		public const int VOC_PSTAT_CD_RECI = 1;
		// VOC_PSTAT_CD : 담당자배정
		public const int VOC_PSTAT_CD_CHARGR_ASSIGN = 2;
		// VOC_PSTAT_CD : 체크전답변
		public const int VOC_PSTAT_CD_REPLY_BEFORE = 3;
		// VOC_PSTAT_CD : 체크후답변
		public const int VOC_PSTAT_CD_REPLY_AFTER = 4;
		#endregion

		#region COPECLAUSE_RTFCNNT
		// RTFEditor의 높낮이 Max
		public const int VOC_COPECLAUSE_MAX_HEIGHT = 170;
		// RTFEditor의 높낮이 Min
		public const int VOC_COPECLAUSE_MIN_HEIGHT = 0;
		#endregion

		#region BOARD_ATTC
		// BOARD_ATTC 파일구분값
		public const string BOARDATTC_FILE = "boardattcfile";
		#endregion

		#region NOTIENT_REGI
		// NOTIENT_REGI_STCD :  등록대기 O
		public const int NOTIENT_REGI_STCD_RECI = 1;
		// NOTIENT_REGI_STCD : 승인완료 O
		public const int NOTIENT_REGI_STCD_APRV = 2;
		// NOTIENT_REGI_STCD : 반려 O
		public const int NOTIENT_REGI_STCD_GBACK = 3;
		#endregion

		#endregion

		/// <summary>
		/// 입력된 E-Mail의 형식을 확인하는 메소드
		/// </summary>
		/// <param name="emailAddress">입력된 E-Mail</param>
		/// <returns>유효한 형식이 아닐경우 false</returns>
		public static bool emailCheck(string emailAddress)
		{
			string pattern = @"^(([^<>()[\]\\.,;:\s@\""]+"
				+ @"(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@"
				+ @"((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+"
				+ @"[a-zA-Z]{2,}))$";
			Regex reg = new Regex(pattern);
			// A null address makes IsMatch throw ArgumentNullException.
			return reg.IsMatch(emailAddress);
		}

		#region FileExtensionCheck
		/// <summary>
		/// 등록 가능한 파일인지 확인하는 메소드(실행파일등 등록 불가능한 파일 확인용)
		/// </summary>
		/// <param name="selectedFile">등록할 파일</param>
		/// <returns></returns>
		public static bool isPossibleAttcFile(string selectedFile)
		{
			// Only '\\' is treated as a separator, so a path using '/' keeps its folders in
			// selectedFile.
			selectedFile = selectedFile.Substring(selectedFile.LastIndexOf('\\') + 1);
			// LastIndexOf('.') is -1 when the name has no dot, so such a name is rejected before Substring.
			if (selectedFile.LastIndexOf('.') < 0)
			{
				MessageBox.Show(selectedFile + " (은)는 등록할 수 없는 파일형식입니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			string fileName = selectedFile.Substring(0, selectedFile.LastIndexOf('.'));
			string fileExtension = selectedFile.Substring(selectedFile.LastIndexOf('.') + 1);
			// Lowering the case lets "Report.PDF" match "pdf".
			fileExtension = fileExtension.ToLower();
			// Spaces are checked over the whole name including the extension, e.g. "my file.txt"
			// fails even though "txt" is allowed.
			bool isPossibleAttcFile = (selectedFile.IndexOf(' ') == -1) ? true : false;

			bool extensionCheck = (fileExtension.Equals("txt") || fileExtension.Equals("hwp")
				|| fileExtension.Equals("doc") || fileExtension.Equals("docx") || fileExtension.Equals("ppt")
				|| fileExtension.Equals("pptx") || fileExtension.Equals("pdf") || fileExtension.Equals("csv")
				|| fileExtension.Equals("xls") || fileExtension.Equals("xlsx") || fileExtension.Equals("bmp")
				|| fileExtension.Equals("gif") || fileExtension.Equals("jpg") || fileExtension.Equals("png") || fileExtension.Equals("zip")
				|| fileExtension.Equals("xps"));
			// The extension is tested first, so a name that fails both checks shows only the
			// file-type warning.
			if (!extensionCheck)
			{
				isPossibleAttcFile = false;
				MessageBox.Show(fileExtension + " (은)는 등록할 수 없는 파일형식입니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				isPossibleAttcFile = (selectedFile.IndexOf(' ') == -1) ? true : false;

				if (!isPossibleAttcFile)
				{
					MessageBox.Show("파일명에 공백문자가 포함된 경우 등록할 수 없습니다.\n공백문자를 _ 등으로 파일명 변경 후 재시도하시기 바랍니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			return isPossibleAttcFile;
		}
		#endregion
	}

	public static class ObjectExtension
	{
		/// <summary>
		/// String 타입의 문자열을 받아 "yyyy-MM-dd HH:mm:ss" 형태의 DateTime String으로 바꾸어 준다.
		/// Input Value : "20160308121128"
		/// Return Value : "2016-03-08 12:11:28"
		/// </summary>
		/// <param name="time"></param>
		/// <returns></returns>
		public static string ToDateTimeString(this string time)
		{
			// Input must have at least 14 characters in the form yyyyMMddHHmmss; a shorter string
			// makes Substring throw.
			int year = int.Parse(time.Substring(0, 4));
			int month = int.Parse(time.Substring(4, 2));
			int date = int.Parse(time.Substring(6, 2));
			int hour = int.Parse(time.Substring(8, 2));
			int minute = int.Parse(time.Substring(10, 2));
			int second = int.Parse(time.Substring(12, 2));

			// The DateTime constructor throws ArgumentOutOfRangeException for impossible parts
			// such as month 13 or "20160230", and int.Parse throws on non-digits.
			var targetTime = new System.DateTime(year, month, date, hour, minute, second);

			return targetTime.ToString("yyyy-MM-dd HH:mm:ss");
		}

		public static string ToDateTimeToShortDate(this string time)
		{
			// Only the first 8 characters (yyyyMMdd) are read, so a full 14-character timestamp is
			// also accepted.
			int year = int.Parse(time.Substring(0, 4));
			int month = int.Parse(time.Substring(4, 2));
			int date = int.Parse(time.Substring(6, 2));

			var targetTime = new System.DateTime(year, month, date);

			// The result follows the current culture's short date pattern, so "20160308" may show
			// as "2016-03-08" or "3/8/2016".
			return targetTime.ToShortDateString();
		}
	}
}
