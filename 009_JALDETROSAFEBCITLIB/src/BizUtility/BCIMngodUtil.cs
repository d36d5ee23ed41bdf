/*
 * Shared helpers for the fee monitoring and payment screens. RedrawSearchView rearranges condition
 * controls by user type. UploadErrorCount counts upload results that carry an error text. The
 * agree/deny helpers read and write a grid column. MonitorParameter carries search conditions
 * between monitoring screens and builds their titles. LinkOrgAcnoUtil and OfsFundIsinUtil each
 * open a web-service proxy per call, send one condition VO and return the first result row or
 * null. BCIOtwatchUtil records access to important data. The remaining classes hold string code
 * constants that these calls and their callers compare against.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS;
using JALDETRO.SAFE.BCI.TLIB.FLED.OtwatchWrtrptBizBrWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    /// <summary>
    /// Stateless static helpers; every member works only on the arguments passed in.
    /// </summary>
    public class BCIMngodUtil
    {

		/// <summary>
		/// 조건조회 화면 구성(저장시 화면 흐트러짐으로 인하여 klis에서 로직 복사)
		/// </summary>
		/// <param name="ue"></param>
		/// <param name="userType"></param>
		public static void RedrawSearchView(FrameworkElement ue, string userType)
		{
			// nRow1 is the grid row for the Mngco selector and account box, and nRow2 is the row
			// for the Trusco pair; the two values always swap.
			int nRow1;
			int nRow2;
			// For a Trusco user the Trusco controls move to row 0 (top) and the Mngco controls to
			// row 1; every other user type gets the reverse order.
			if (userType.Equals(UserType.Trusco))
			{
				nRow1 = 1;
				nRow2 = 0;
			}
			else
			{
				nRow1 = 0;
				nRow2 = 1;
			}

			// Trusco and Biznm users see the Simple output button, and other user types see the
			// Split button instead; exactly one of each pair is visible.
			Visibility trusco;
			Visibility biznm;
			if (userType.Equals(UserType.Trusco) || userType.Equals(UserType.Biznm))
			{
				trusco = Visibility.Visible;
				biznm = Visibility.Collapsed;
			}
			else
			{
				trusco = Visibility.Collapsed;
				biznm = Visibility.Visible;
			}

			// 지급/조회/보수
			if (ue.FindName("sctMngco") != null) Grid.SetRow(ue.FindName("sctMngco") as UIElement, nRow1);
			if (ue.FindName("txtMngcoAcno") != null) Grid.SetRow(ue.FindName("txtMngcoAcno") as UIElement, nRow1);
			if (ue.FindName("sctTrusco") != null) Grid.SetRow(ue.FindName("sctTrusco") as UIElement, nRow2);
			if (ue.FindName("txtTruscoAcno") != null) Grid.SetRow(ue.FindName("txtTruscoAcno") as UIElement, nRow2);

			if (ue.FindName("btnOutputSimple") != null) (ue.FindName("btnOutputSimple") as UIElement).Visibility = trusco;
			if (ue.FindName("btnOutputSplit") != null) (ue.FindName("btnOutputSplit") as UIElement).Visibility = biznm;
			// 교체지급
			if (ue.FindName("sctMngco2") != null) Grid.SetRow(ue.FindName("sctMngco2") as UIElement, nRow1);
			if (ue.FindName("txtMngcoAcno2") != null) Grid.SetRow(ue.FindName("txtMngcoAcno2") as UIElement, nRow1);
			if (ue.FindName("sctTrusco2") != null) Grid.SetRow(ue.FindName("sctTrusco2") as UIElement, nRow2);
			if (ue.FindName("txtTruscoAcno2") != null) Grid.SetRow(ue.FindName("txtTruscoAcno2") as UIElement, nRow2);

			if (ue.FindName("btnOutputSimple2") != null) (ue.FindName("btnOutputSimple2") as UIElement).Visibility = trusco;
			if (ue.FindName("btnOutputSplit2") != null) (ue.FindName("btnOutputSplit2") as UIElement).Visibility = biznm;
			// 이중지급
			if (ue.FindName("sctMngco3") != null) Grid.SetRow(ue.FindName("sctMngco3") as UIElement, nRow1);
			if (ue.FindName("txtMngcoAcno3") != null) Grid.SetRow(ue.FindName("txtMngcoAcno3") as UIElement, nRow1);
			if (ue.FindName("sctTrusco3") != null) Grid.SetRow(ue.FindName("sctTrusco3") as UIElement, nRow2);
			if (ue.FindName("txtTruscoAcno3") != null) Grid.SetRow(ue.FindName("txtTruscoAcno3") as UIElement, nRow2);

			if (ue.FindName("btnOutputSimple3") != null) (ue.FindName("btnOutputSimple3") as UIElement).Visibility = trusco;
			if (ue.FindName("btnOutputSplit3") != null) (ue.FindName("btnOutputSplit3") as UIElement).Visibility = biznm;
		}
		// 등록오류 Count
		public static int UploadErrorCount<T>(T[] resultVOList) {

			// Counts results whose "resultContent" property, found by reflection, is non-null and
			// renders as a non-empty string; e.g. three VOs with "", null and "E01" give 1.
			int errorCount = 0;
			
			foreach (T errVO in resultVOList)
			{
				// Properties are read from the runtime type of each element, not from T, so a T of
				// object still finds the property.
				System.Reflection.PropertyInfo[] propertyInfo = errVO.GetType().GetProperties();

				foreach (var info in propertyInfo)
				{
					// Elements whose type has no "resultContent" property are never counted.
					if (info.Name.Equals("resultContent"))
					{
						var prop = info.GetValue(errVO, null);

						if (prop != null)
						{
							if (!string.IsNullOrEmpty(prop.ToString()))
							{
								errorCount++;
							}
						}

						// Only the first property with the matching name is inspected per element.
						break; // foreach 문 종료
					}
				}
			}

			return errorCount;
		}

		// 등록오류 Count
		public static int UploadErrorCount<T>(IList<T> resultVOList)
		{
			// Copies the list to an array and reuses the array overload, so both overloads count
			// the same way.
			return UploadErrorCount(resultVOList.ToArray());
		}

		/// <summary>
		/// Default column name used by the overloads without a field-name argument. It is a public
		/// static field, not readonly, so assigning it changes that default for every caller.
		/// </summary>
		public static string AgreeDenyTypeFieldName = "agreeDenyType";

		/// <summary>
		/// 동의 또는 거부구분 반환
		/// </summary>
		/// <param name="dataRecord"></param>
		/// <returns></returns>
		public static string GetAgreeDenyType(DataRecord dataRecord)
		{
			// Delegates to the two-argument overload using the shared default column name.
			return GetAgreeDenyType(dataRecord, AgreeDenyTypeFieldName);
		}

		/// <summary>
		/// 동의 또는 거부구분 반환
		/// </summary>
		/// <param name="dataRecord"></param>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public static string GetAgreeDenyType(DataRecord dataRecord, string fieldName)
		{
			// The cell value is compared with the Agree text; a match gives "1", and any other
			// value, including the Deny text, gives "2".
			if (dataRecord.Cells[fieldName].Value.Equals(AgreeDenyType.Agree)) return "1";
			else return "2";
		}

		/// <summary>
		/// 동의 또는 거부구분 셋팅
		/// 동의 또는 거부구분 필드명을 agreeDenyType 으로 mapping해서 사용하는 경우만 사용할 수 있음
		/// 다른 필드명을  agreeDenyType 으로 mapping해서 사용하는 경우는 값이 들어가지 않음 
		/// </summary>
		/// <param name="dgAgreeList"></param>
		/// <param name="agreeDenyType"></param>
		public static void SetAgreeDenyType(JALDETRODataGrid dgAgreeList, string agreeDenyType)
		{
			// Uses the shared default column name, so it writes only when the grid's column is
			// named that way.
			SetAgreeDenyType(dgAgreeList, AgreeDenyTypeFieldName, agreeDenyType);
		}

		/// <summary>
		/// 동의 또는 거부구분 셋팅
		/// </summary>
		/// <param name="dgAgreeList"></param>
		/// <param name="agreeDenyTypeFieldName"></param>
		/// <param name="agreeDenyType"></param>
		public static void SetAgreeDenyType(JALDETRODataGrid dgAgreeList, string agreeDenyTypeFieldName, string agreeDenyType)
		{
			// Only checked rows are changed; unchecked rows keep their value, and with no checked
			// rows nothing is written.
			foreach (var item in dgAgreeList.CheckedItems)
			{
				item.Cells[agreeDenyTypeFieldName].Value = agreeDenyType;
			}
		}

	}

	/// <summary>
	/// Display texts held in the agree/deny grid column; GetAgreeDenyType turns them into the codes
	/// "1" and "2".
	/// </summary>
	public class AgreeDenyType
	{
		public static readonly string Agree = "동의";
		public static readonly string Deny = "거부";
	}

	/// <summary>
	/// Search-purpose codes "1" through "7", kept as strings.
	/// </summary>
	public class SchGoalType
	{
		public static readonly string Search = "1";
        public static readonly string Confirm = "2";
		public static readonly string Correct = "3";
		public static readonly string Approve = "4";
		public static readonly string CorrectHistory = "5";
		public static readonly string CorrectAgree = "6";
		public static readonly string Acnttr = "7";	// 계좌이체인
	}

	/// <summary>
	/// Monitoring search-purpose codes; MonitorParameter.IsSearchType and GetTitle branch on these
	/// values.
	/// </summary>
	public class MonitorSchGoalType
	{
		public static readonly string Search = "21";		// 조회현황
		public static readonly string Approve = "22";		// 승인현황
		public static readonly string TrusteeCfm = "23";	// 수탁사 미확인
		public static readonly string BizmcoCfm = "24";		// 사무사 미확인
		public static readonly string CorrectHistory = "25";// 정정내역
		public static readonly string TrusteeAgree = "26";	// 수탁사 미동의
		public static readonly string BizmcoAgree = "27";	// 사무사 미동의
		public static readonly string BizmcoSearch = "28";	// 운용사 조회현황
		public static readonly string BizmcoCorrectHistory = "29";	// 운용사 정정내역
        public static readonly string MngodFix = "31";		// 지급확정내역
        public static readonly string TrsuteeAprv = "32";	// 승인내역수탁사
        public static readonly string ApAprv = "33";	    // 승인내역AP
	}
    
	/// <summary>
	/// Data change-type codes; the next-day variants use "4" for insert, "6" for update and "5" for
	/// delete.
	/// </summary>
	public class DataType
	{
		public static readonly string Insert = "1";
		public static readonly string Update = "2";
		public static readonly string Delete = "3";
		public static readonly string InsertNextDay = "4";
		public static readonly string UpdateNextDay = "6";
		public static readonly string DeleteNextDay = "5";
		public static readonly string CancelByForce = "9";		// 강제취소
	}

    /// <summary>
    /// 수수료모니터링화면에서 조회조건등 넘기기 위한 클래스
    /// </summary>
    public class MonitorParameter
    {
        /// <summary>
        /// Selects the role label that GetTitle appends; the label follows the account number and
        /// name.
        /// </summary>
        public AcntType acntType;
        public string acopno;  // 운용사/ 수탁사/ 사무사 계좌번호
        public string acopseq; // 운용사/ 수탁사/ 사무사 계좌순번
        public string acNm;    // 운용사/ 수탁사/ 사무사 명 

        public string jobDate; // 업무일
        public string monitorSchGoalType; // 조회구분
        public string mngodTpcd; // 지급종류별 조회화면인 경우
        public string detailType; // 상세()정보조회/ 정정요청 / 조건조회(지급/조회/보수) 구분

        /// <summary>
        /// True for Search, TrusteeCfm, BizmcoCfm, Approve and BizmcoSearch ("21", "23", "24",
        /// "22", "28"). The constant is the receiver of Equals, so a null monitorSchGoalType gives
        /// false.
        /// </summary>
        public bool IsSearchType()
        {
            if (
                MonitorSchGoalType.Search.Equals(monitorSchGoalType) || 
                MonitorSchGoalType.TrusteeCfm.Equals(monitorSchGoalType) || 
                MonitorSchGoalType.BizmcoCfm.Equals(monitorSchGoalType) || 
                MonitorSchGoalType.Approve.Equals(monitorSchGoalType) || 
                MonitorSchGoalType.BizmcoSearch.Equals(monitorSchGoalType))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
       /// <summary>
       /// 수수료 지급/조회/보수에 의해 화면 resource 매칭
       /// </summary>
       /// <param name="mngodNm">수수료지급/조회/보수</param>
       /// <returns></returns>
        public string GetTitle(string mngodNm)
        {
            // Builds the title as the fee name plus a suffix chosen by the search code, then a
            // role label, then either the account or "전체".
            string title = "";
            // Codes without a branch, such as BizmcoSearch or MngodFix, fall to the else branch
            // and keep the bare fee name.
            if (monitorSchGoalType.Equals(MonitorSchGoalType.Search)) //조회현황
            {
                title = mngodNm + "내역";
            }
            else if (monitorSchGoalType.Equals(MonitorSchGoalType.CorrectHistory)) //정정내역
            {
                title = mngodNm + "정정내역";
            }
            else if (monitorSchGoalType.Equals(MonitorSchGoalType.TrusteeCfm)) //수탁사 미확인
            {
                title = mngodNm + "내역(수탁미확인)";
            }
            else if (monitorSchGoalType.Equals(MonitorSchGoalType.BizmcoCfm)) //사무사 미확인
            {
                title = mngodNm + "내역(사무미확인)";
            }
            else if (monitorSchGoalType.Equals(MonitorSchGoalType.TrusteeAgree)) //수탁사 미동의
            {
                title = mngodNm + "정정내역(수탁미동의)";
            }
            else if (monitorSchGoalType.Equals(MonitorSchGoalType.BizmcoAgree)) //사무사 미동의
            {
                title = mngodNm + "정정내역(사무미동의)";
            }
            else if (monitorSchGoalType.Equals(MonitorSchGoalType.Approve)) //승인
            {
                title = mngodNm + "내역(미승인)";
            }
            else
            {
                title = mngodNm;
            }

            // Account types other than the three listed add no label.
            switch (acntType)
            {
                case AcntType.Mngco:
                    title += " - 운용회사 : ";
                    break;
                case AcntType.Trusco:
                    title += " - 수탁기관 : ";
                    break;
                case AcntType.Biznm:
                    title += " - 사무관리회사 : ";
                    break;
            }

            // Example: Search, mngodNm "보수", Trusco, acopno "123", acopseq "01", acNm "A" gives
            // "보수내역 - 수탁기관 : (123-01) A". A null acopno appends "전체", and an empty acopno appends
            // nothing.
            if (acopno != null)
            {
                if (acopno.Length > 0)
                {
                    title = title + "(" + acopno + "-" + acopseq + ") " + acNm;
                }
            }
            else
            {
                title += "전체";
            }

            return title;            
        }

    }
	
    /// <summary>
    /// 연계기관계좌 유틸
    /// </summary>
    public class LinkOrgAcnoUtil
    {
        /// <summary>
        /// 연계기관계좌 정보 가져오기
        /// </summary>
        /// <param name="view"></param>
        /// <param name="linkOrgTpcd">연계기관구분코드</param>
        /// <param name="linkOrgAcno">연계기관계좌번호</param>
        public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, AccountT askOrgAccount, string linkOrgTpcd, string linkOrgAcno)
        {
			// Every AccountT overload unpacks Acopno and Acopseq and forwards to the full
			// string-based overload. Omitted options default to string.Empty for the fund type
			// code and NA for range and goal.
			return GetLinkOrgAcnoInfo(view, askOrgAccount.Acopno, askOrgAccount.Acopseq, linkOrgTpcd, linkOrgAcno, string.Empty, LinkOrgAcnoServiceRange.NA, LinkOrgAcnoSchGoalType.NA);
		}

		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, AccountT askOrgAccount, string linkOrgTpcd, string linkOrgAcno, LinkOrgAcnoSchGoalType linkOrgAcnoSchGoalType)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAccount.Acopno, askOrgAccount.Acopseq, linkOrgTpcd, linkOrgAcno, string.Empty, LinkOrgAcnoServiceRange.NA, linkOrgAcnoSchGoalType);
		}
		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, AccountT askOrgAccount, string linkOrgTpcd, string linkOrgAcno, string invstObjOfsfundTpcd)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAccount.Acopno, askOrgAccount.Acopseq, linkOrgTpcd, linkOrgAcno, invstObjOfsfundTpcd, LinkOrgAcnoServiceRange.NA, LinkOrgAcnoSchGoalType.NA);
		}

		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, AccountT askOrgAccount, string linkOrgTpcd, string linkOrgAcno, string invstObjOfsfundTpcd, LinkOrgAcnoSchGoalType linkOrgAcnoSchGoalType)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAccount.Acopno, askOrgAccount.Acopseq, linkOrgTpcd, linkOrgAcno, invstObjOfsfundTpcd, LinkOrgAcnoServiceRange.NA, linkOrgAcnoSchGoalType);
		}

		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, AccountT askOrgAccount, string linkOrgTpcd, string linkOrgAcno, LinkOrgAcnoServiceRange linkOrgAcnoServiceRange)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAccount.Acopno, askOrgAccount.Acopseq, linkOrgTpcd, linkOrgAcno, string.Empty, linkOrgAcnoServiceRange, LinkOrgAcnoSchGoalType.NA);
		}
		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, AccountT askOrgAccount, string linkOrgTpcd, string linkOrgAcno, LinkOrgAcnoServiceRange linkOrgAcnoServiceRange, LinkOrgAcnoSchGoalType linkOrgAcnoSchGoalType)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAccount.Acopno, askOrgAccount.Acopseq, linkOrgTpcd, linkOrgAcno, string.Empty, linkOrgAcnoServiceRange, linkOrgAcnoSchGoalType);
		}
		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, AccountT askOrgAccount, string linkOrgTpcd, string linkOrgAcno, string invstObjOfsfundTpcd, LinkOrgAcnoServiceRange linkOrgAcnoServiceRange)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAccount.Acopno, askOrgAccount.Acopseq, linkOrgTpcd, linkOrgAcno, invstObjOfsfundTpcd, linkOrgAcnoServiceRange, LinkOrgAcnoSchGoalType.NA);
		}

		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, AccountT askOrgAccount, string linkOrgTpcd, string linkOrgAcno, string invstObjOfsfundTpcd, LinkOrgAcnoServiceRange linkOrgAcnoServiceRange, LinkOrgAcnoSchGoalType linkOrgAcnoSchGoalType)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAccount.Acopno, askOrgAccount.Acopseq, linkOrgTpcd, linkOrgAcno, invstObjOfsfundTpcd, linkOrgAcnoServiceRange, linkOrgAcnoSchGoalType);
		}

        /// <summary>
        /// The string-based overloads fill omitted options the same way: string.Empty for the fund
        /// type code and NA for range and goal.
        /// </summary>
        public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, string askOrgAcopno, string askOrgAcopseq, string linkOrgTpcd, string linkOrgAcno)
        {
			return GetLinkOrgAcnoInfo(view, askOrgAcopno, askOrgAcopseq, linkOrgTpcd, linkOrgAcno, string.Empty, LinkOrgAcnoServiceRange.NA, LinkOrgAcnoSchGoalType.NA);
		}
		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, string askOrgAcopno, string askOrgAcopseq, string linkOrgTpcd, string linkOrgAcno, LinkOrgAcnoSchGoalType linkOrgAcnoSchGoalType)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAcopno, askOrgAcopseq, linkOrgTpcd, linkOrgAcno, string.Empty, LinkOrgAcnoServiceRange.NA, linkOrgAcnoSchGoalType);
		}
		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, string askOrgAcopno, string askOrgAcopseq, string linkOrgTpcd, string linkOrgAcno, string invstObjOfsfundTpcd)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAcopno, askOrgAcopseq, linkOrgTpcd, linkOrgAcno, invstObjOfsfundTpcd, LinkOrgAcnoServiceRange.NA, LinkOrgAcnoSchGoalType.NA);
		}

		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, string askOrgAcopno, string askOrgAcopseq, string linkOrgTpcd, string linkOrgAcno, string invstObjOfsfundTpcd, LinkOrgAcnoSchGoalType linkOrgAcnoSchGoalType)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAcopno, askOrgAcopseq, linkOrgTpcd, linkOrgAcno, invstObjOfsfundTpcd, LinkOrgAcnoServiceRange.NA, linkOrgAcnoSchGoalType);
		}


		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, string askOrgAcopno, string askOrgAcopseq, string linkOrgTpcd, string linkOrgAcno, LinkOrgAcnoServiceRange linkOrgAcnoServiceRange)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAcopno, askOrgAcopseq, linkOrgTpcd, linkOrgAcno, string.Empty, linkOrgAcnoServiceRange, LinkOrgAcnoSchGoalType.NA);
		}
		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, string askOrgAcopno, string askOrgAcopseq, string linkOrgTpcd, string linkOrgAcno, LinkOrgAcnoServiceRange linkOrgAcnoServiceRange, LinkOrgAcnoSchGoalType linkOrgAcnoSchGoalType)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAcopno, askOrgAcopseq, linkOrgTpcd, linkOrgAcno, string.Empty, linkOrgAcnoServiceRange, linkOrgAcnoSchGoalType);
		}
		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, string askOrgAcopno, string askOrgAcopseq, string linkOrgTpcd, string linkOrgAcno, string invstObjOfsfundTpcd, LinkOrgAcnoServiceRange linkOrgAcnoServiceRange)
		{
			return GetLinkOrgAcnoInfo(view, askOrgAcopno, askOrgAcopseq, linkOrgTpcd, linkOrgAcno, invstObjOfsfundTpcd, linkOrgAcnoServiceRange, LinkOrgAcnoSchGoalType.NA);
		}
		/// <summary>
		/// Full form that all other overloads reach. It fills one condition VO, calls
		/// retrieveLinkOrgAc once and returns the first row, or null when the service returns an
		/// empty array.
		/// </summary>
		public static LinkOrgAcSchResultVO GetLinkOrgAcnoInfo(TaskView view, string askOrgAcopno, string askOrgAcopseq, string linkOrgTpcd, string linkOrgAcno, string invstObjOfsfundTpcd, LinkOrgAcnoServiceRange linkOrgAcnoServiceRange, LinkOrgAcnoSchGoalType schGoalType)
		{
			LinkOrgAcSchCondiVO searchCondiVO = new LinkOrgAcSchCondiVO();

			// The proxy is created per call and disposed by the using block after the result is
			// taken.
			using (var proxy = EndpointFactory.GetProxy<FLEDAcMngtWSPortTypeClient>("FLED.AcMngtWS"))
			{
				// The search sort type comes from the user type of the calling view, so the same
				// arguments can return different rows for different users.
				searchCondiVO.schExcurSortType = BCIUserInfoUtil.GetUserType(view);
				searchCondiVO.askOrgAcopno = askOrgAcopno;
				searchCondiVO.askOrgAcopseq = askOrgAcopseq;
				searchCondiVO.ofsfundLinkOrgTpcd = linkOrgTpcd;
                        searchCondiVO.ofsfundLinkOrgAcno = linkOrgAcno;
				searchCondiVO.invstObjOfsfundTpcd = invstObjOfsfundTpcd;

				// svcRangeTpcd is set only for FullService ("1") or OrderRouting ("2"); for NA it
				// keeps the VO's default.
				if (linkOrgAcnoServiceRange == LinkOrgAcnoServiceRange.FullService)
				{
					searchCondiVO.svcRangeTpcd = "1";
				}
				else if (linkOrgAcnoServiceRange == LinkOrgAcnoServiceRange.OrderRouting)
				{
					searchCondiVO.svcRangeTpcd = "2";
				}

				// Order, AcOpen and CaInput search by order-organisation standard, while AfundMngt
				// searches by settlement-organisation standard. Any other goal, including NA, sets
				// neither flag.
				if (schGoalType == LinkOrgAcnoSchGoalType.Order || schGoalType == LinkOrgAcnoSchGoalType.AcOpen || schGoalType == LinkOrgAcnoSchGoalType.CaInput)
				{
					searchCondiVO.orderOrgStdYn = "Y";
				}
				else if (schGoalType == LinkOrgAcnoSchGoalType.AfundMngt)
				{
					searchCondiVO.setlOrgStdYn = "Y";
				}

				LinkOrgAcSchResultVO[] resultVOs = proxy.retrieveLinkOrgAc(searchCondiVO);

				if (resultVOs.Length > 0)
				{
					return resultVOs[0];
				}
				else
				{
					return null;
				}
			}
		}
    }

	/// <summary>
	/// 외화고유번호 유틸
	/// </summary>
	public class OfsFundIsinUtil
	{

		/// <summary>
		/// <param name="ofsfundLinkOrgTpcd">해외연계기관구분코드(1:유로클리어, 2:태그런)</param>
		/// <param name="ofsfundSecnTpcd">해외증권구분코드(1:ISIN명, 2:협회증권종목코드, 3:Custody은행통제번호)</param>
		/// <param name="ofsfundIsin">해외고유번호</param>
		/// </summary>
		/// <returns></returns>
		public static JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.FrgnCisecSecnSrchSchResultVO GetOfsFundIsinInfo(string ofsfundLinkOrgTpcd, string ofsfundSecnTpcd, string ofsfundIsin)
		{

			// Queries the FrgnCisecWS service, matching only on organisation type and security
			// type with no link-organisation account.
			JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.FrgnCisecSecnSrchSchCondiVO searchCondiVO = new JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.FrgnCisecSecnSrchSchCondiVO();

			using (var proxy = EndpointFactory.GetProxy<JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.FLEDFrgnCisecWSPortTypeClient>("FLED.FrgnCisecWS"))
			{
				searchCondiVO.ofsfundLinkOrgTpcd = ofsfundLinkOrgTpcd;
				searchCondiVO.ofsfundSecnTpcd = ofsfundSecnTpcd;

                // Security type "1" sends the number in ofsfundIsin; every other type sends it in
                // commonCd, so the same argument serves both kinds of code.
                if (ofsfundSecnTpcd.Equals("1"))
                {
                    searchCondiVO.ofsfundIsin = ofsfundIsin;
                }
                else
                {
                    searchCondiVO.commonCd = ofsfundIsin;
                }
                

				// Only the first matching row is returned; an empty result array gives null.
				JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS.FrgnCisecSecnSrchSchResultVO[] resultVOs = proxy.retrieveFrgnCisecSecnSrch(searchCondiVO);

				if (resultVOs.Length > 0)
				{
					return resultVOs[0];
				}
				else
				{
					return null;
				}
			}
		}

		/// <summary>
		/// Same lookup routed through the AcMngtWS service with its own VO types. This version also
		/// narrows the search by the link-organisation account number.
		/// </summary>
		public static JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.FrgnCisecSecnSrchSchResultVO GetOfsFundIsinInfo(string ofsfundLinkOrgTpcd, string ofsfundLinkOrgAcno, string ofsfundSecnTpcd, string ofsfundIsin)
		{

			JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS.FrgnCisecSecnSrchSchCondiVO searchCondiVO = new FrgnCisecSecnSrchSchCondiVO();

			using (var proxy = EndpointFactory.GetProxy<FLEDAcMngtWSPortTypeClient>("FLED.AcMngtWS"))
			{
				searchCondiVO.ofsfundLinkOrgTpcd = ofsfundLinkOrgTpcd;
				searchCondiVO.ofsfundLinkOrgAcno = ofsfundLinkOrgAcno;
				searchCondiVO.ofsfundSecnTpcd = ofsfundSecnTpcd;

				// As in the other overload, only type "1" fills ofsfundIsin and other types fill
				// commonCd.
				if (ofsfundSecnTpcd.Equals("1"))
				{
					searchCondiVO.ofsfundIsin = ofsfundIsin;
				}
				else
				{
					searchCondiVO.commonCd = ofsfundIsin;
				}


				 // Returns the first row of the reply, or null when the reply array is empty.
				 FrgnCisecSecnSrchSchResultVO[] resultVOs = proxy.retrieveFrgnCisecSecnSrch(searchCondiVO);

				if (resultVOs.Length > 0)
				{
					return resultVOs[0];
				}
				else
				{
					return null;
				}
			}
		}
	}

    /// <summary>
    /// open api 통합업무 유틸
    /// </summary>
    public class BCIOtwatchUtil
    {
        /// <summary>
        /// Copies the screen id, the work-object content text and the work type code into one VO
        /// and sends it in a single call.
        /// </summary>
        public static void RegistImptDatsAccsStat(string sScrId, string sWorkObjDatsContent, string sOtwatchWorkTpcd) 
        {
            ImptDatsAccsInfoVO imptDatsAccsInfoVO = new ImptDatsAccsInfoVO();

            imptDatsAccsInfoVO.scrId = sScrId;
            imptDatsAccsInfoVO.workObjDatsContent = sWorkObjDatsContent;
            imptDatsAccsInfoVO.otwatchWorkTpcd = sOtwatchWorkTpcd;

            // Records an access to important data for the given screen and work type. The reply (a count)
            // is not inspected, so only a thrown exception shows a failure to the caller.
            using (FLEDOtwatchWrtrptBizBrWSPortTypeClient proxy = EndpointFactory.GetProxy<FLEDOtwatchWrtrptBizBrWSPortTypeClient>("FLED.OtwatchWrtrptBizBrWS"))
            {
                DefaultVO defaultVO = new DefaultVO();
                proxy.registImptDatsAccsStat(imptDatsAccsInfoVO);
            }
        }
    }

    /// <summary>
    /// 통합업무구분
    /// </summary>
    public class OtwatchWorkTpcd
    {
        /// <summary>
        /// Work type codes for the important-data access record: search "1", output "2", download
        /// "3".
        /// </summary>
        public static readonly string Sch = "1";
        public static readonly string Output = "2";
        public static readonly string Downld = "3";
    }

}
