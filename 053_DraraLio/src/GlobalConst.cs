/*
 * Shared read-only strings for the home tab, page actions, file paths, user type codes, the ticker
 * delimiter, and the login or certificate messages shown to users.
 */
namespace DraraLio
{
	using System.Windows.Forms;

	public static class GlobalConst
	{
		public static readonly string HomeTab = "HOME";

		public static readonly string LockPage = "잠김";

		public static readonly string ClosePage = "닫기";

		public static readonly string BOARDATTC_FILE = "boardattcfile";

		public static readonly string USER_TPCD_INSIDE = "1";

		public static readonly string USER_TPCD_OUTSIDE = "2";

		/// <summary>
		/// MessageHelper splits ticker text on this delimiter: the part before it is the display
		/// content and the part after it is the notice number.
		/// </summary>
		public static readonly string Ticker_Separator = ";!)@%;";

		/// <summary>
		/// The backslash is escaped, so the runtime value holds a single backslash after the drive
		/// letter.
		/// </summary>
		public static readonly string Default_Downlad_Path = "C:\\JALDETROSafe";

		public static readonly string Default_SoundFile_Path = "기본 알람음";

		public static readonly string SwitchUser = "권한 변경";

		public static readonly string SwitchUserIpError = "유효한 아이피 대역이 아닙니다. \r\n권한변경을 수행할 수 없습니다.";

		public static readonly string SignKoreaCertiInfo = "SignKorea 인증서";

		public static readonly string CertiCheckError = "인증서 체크에 실패하였습니다.";

		public static readonly string CertiCheckErrorInfo = "인증서 로그인 체크 오류";

		public static readonly string PasswordError = "비밀번호 입력오류";

		public static readonly string FindPasswordInfo = "비밀번호 찾기";

		public static readonly string FindPasswordMsg = "비밀번호 5회 오류시 계정이 일시적으로 잠금상태가 됩니다.\r\n비밀번호 찾기 페이지로 이동하시겠습니까?";

		public static readonly string LoginFail = "로그인 실패";

		public static readonly string ConfirmCancellation = "담당자가 확인을 취소하였습니다.";

		public static readonly string CertiFailForcedQuit = "비밀번호 입력회수를 초과하였습니다.\n업무를 종료합니다. 감사합니다.";

		/// <summary>
		/// Certificate password messages indexed by failed attempt; the (n/5) prefix counts toward
		/// the lock, and the third and fourth messages add a lock warning.
		/// </summary>
		public static readonly string LoginFail1 = "(1/5) 인증서 비밀번호 1회 오류입니다.";

		public static readonly string LoginFail2 = "(2/5) 인증서 비밀번호 2회 오류입니다.";

		public static readonly string LoginFail3 = "(3/5) 인증서 비밀번호 3회 오류입니다.\r\n\r\n5회 입력오류 시 계정이 일시적으로 잠금 상태가 됩니다.\r\n잠금상태가 되면 잠금해제 절차에 따라 잠금을 해제할 수 있습니다.";

		public static readonly string LoginFail4 = "(4/5) 인증서 비밀번호 4회 오류입니다.\r\n\r\n5회 입력오류 시 계정이 일시적으로 잠금 상태가 됩니다.\r\n잠금상태가 되면 잠금해제 절차에 따라 잠금을 해제할 수 있습니다.";

		/// <summary>
		/// The fifth-failure message drops the (n/5) prefix and reports the certificate as already
		/// locked.
		/// </summary>
		public static readonly string LoginFail5 = "비밀번호 5회 입력 오류로 인증서가 잠겼습니다.\r\ne-SAFE 홈페이지 > '인증서 잠금해제' 를 통해 잠금해제하기시 바랍니다";

		/// <summary>
		/// Account password counterparts of LoginFail1 to LoginFail5; the third and fourth messages
		/// also ask the user to check the entered ID before retrying.
		/// </summary>
		public static readonly string LoginIDFail1 = "(1/5) 계정 비밀번호 1회 오류입니다.";

		public static readonly string LoginIDFail2 = "(2/5) 계정 비밀번호 2회 오류입니다.";

		public static readonly string LoginIDFail3 = "(3/5) 계정 비밀번호 3회 오류입니다.\r\n\r\n5회 입력오류 시 계정이 일시적으로 잠금 상태가 됩니다.\r\n잠금상태가 되면 잠금해제 절차에 따라 잠금을 해제할 수 있습니다.\r\n\r\n비밀번호 입력오류 횟수 초과 방지를 위하여 입력하신 아이디가 본인의 정확한 아이디인지 먼저 확인하여 주시기 바랍니다. ";

		public static readonly string LoginIDFail4 = "(4/5) 계정 비밀번호 4회 오류입니다.\r\n\r\n5회 입력오류 시 계정이 일시적으로 잠금 상태가 됩니다.\r\n잠금상태가 되면 잠금해제 절차에 따라 잠금을 해제할 수 있습니다.\r\n\r\n비밀번호 입력오류 횟수 초과 방지를 위하여 입력하신 아이디가 본인의 정확한 아이디인지 먼저 확인하여 주시기 바랍니다. ";

		public static readonly string LoginIDFail5 = "비밀번호 5회 입력 오류로 ID가 잠겼습니다.\r\ne-SAFE 홈페이지 > 'ID/PW찾기' 를 통해 임시비밀번호를 발급받으시기 바랍니다.";
	}
}
