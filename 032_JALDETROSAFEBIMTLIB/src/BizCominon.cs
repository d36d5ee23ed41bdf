using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Media;


using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;
using JALDETRO.UIFramework.Communication;
using System.Diagnostics;
using AccountSearchControl = JALDETRO.UIFramework.UI.Controls.AccountSearchControl;
using ComboBox = System.Windows.Controls.ComboBox;
using JALDETRO.UIFramework.DataModel;
using TaskView = JALDETRO.UIFramework.UI.TaskView;

namespace JALDETRO.SAFE.BIM.TLIB
{
	public static partial class BizCommon
	{
		# region 일반

		/// <summary>
		/// 기존 개체와 같은 멤버변수값을 가지는 개체를 생성함
		/// </summary>
		/// <param name="ob"></param>
		/// <returns></returns>
		public static object CopyObject(object ob)
		{
			Type sourceObjType = ob.GetType();
			// The source type must have a public parameterless constructor, otherwise
			// CreateInstance throws.
			object targetObj = Activator.CreateInstance(sourceObjType);

			//_warn object have only properties but not field
			PropertyInfo[] properties = sourceObjType.GetProperties();

			foreach (PropertyInfo propertyInfo in properties)
			{
				try
				{
					// The copy is shallow: reference-typed properties are shared with the source.
					// Properties that fail to read or write, such as read-only ones, are only
					// traced and left at their default.
					propertyInfo.SetValue(targetObj, propertyInfo.GetValue(ob, null), null);
				}
				catch (Exception e)
				{
					System.Diagnostics.Trace.WriteLine(e.Message);
				}
			}
			return targetObj;
		}

		public static void ConvertValueObject<S, T>(S source, ref T target)
		{
			foreach (var property in source.GetType().GetProperties())
			{
				// Properties missing on the target, or whose types differ, are skipped silently. T
				// is taken by ref so a value-type target receives the copied values.
				if (target.GetType().GetProperty(property.Name) != null &&
						(property.PropertyType.Equals(target.GetType().GetProperty(property.Name).PropertyType)))
					target.GetType().GetProperty(property.Name).SetValue(target, property.GetValue(source, null), null);
			}
		}
		# endregion

		#region UI

		/// <summary>
		/// 사용자 정보(고객번호)를 획득한다.
		/// </summary>
		/// <param name="oThis">자신의 참조.</param>
		/// <returns>고객번호.</returns>
		public static string GetSessionInfo(Object oThis)
		{
			string indiCustno = string.Empty;
			// The view argument is cast with as, so a non-TaskView argument is passed on as null.
			indiCustno = JALDETROUserInfoUtil.GetIndiCustno(oThis as TaskView).ToString();
			return indiCustno;
		}

		/// <summary>
		/// 사용자 입력 컨트롤들을 초기화 한다.
		/// </summary>
		public static void ClearControls(Panel panel)
		{
			ClearControls(panel, 0, int.MaxValue);
		}

		/// <summary>
		/// 사용자 입력 컨트롤들을 초기화 한다.
		/// </summary>
		public static void ClearControls(TaskView view)
		{
			ClearControls(view.Content as Panel, 0, int.MaxValue);
		}

		/// <summary>
		/// 사용자 입력 컨트롤들을 초기화 한다.
		/// </summary>
		private static void ClearControls(Panel panel, Int32 depth, Int32 maxDepth)
		{
			//parameter check
			if (panel == null)
				return;

			// depth is not increased here, and children are cleared through the visual-tree
			// overload, so maxDepth does not limit nesting depth.
			if (depth > maxDepth)
				return;

			foreach (FrameworkElement Item in panel.Children)
			{
				ClearControl(Item, 0, int.MaxValue);
			}
		}

		/// <summary>
		/// 사용자 입력 컨트롤을 초기화 한다.
		/// </summary>
		/// <remarks>Visual Tree 방식</remarks>
		public static void ClearControl(FrameworkElement Item)
		{
			ClearControl(Item, 0, int.MaxValue);
		}

		/// <summary>
		/// 사용자 입력 컨트롤을 초기화 한다.
		/// </summary>
		/// <remarks>Logical Tree 방식</remarks>
		public static void ClearControl2(FrameworkElement Item)
		{
			ClearControl2(Item, 0, int.MaxValue);
		}

		// The depth-limited walks the two overloads above hand on to: ClearControl walks the visual tree,
		// ClearControl2 the logical tree, and each resets the input controls it meets and their validation marks.
		private static void ClearControl(FrameworkElement Item, Int32 depth, Int32 maxDepth)
		{
			if (Item == null || depth > maxDepth)
				return;

			if (ClearInputControl(Item))
				return;

			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(Item); i++)
			{
				ClearControl(VisualTreeHelper.GetChild(Item, i) as FrameworkElement, depth + 1, maxDepth);
			}
		}

		private static void ClearControl2(FrameworkElement Item, Int32 depth, Int32 maxDepth)
		{
			if (Item == null || depth > maxDepth)
				return;

			if (ClearInputControl(Item))
				return;

			foreach (object child in LogicalTreeHelper.GetChildren(Item))
			{
				ClearControl2(child as FrameworkElement, depth + 1, maxDepth);
			}
		}

		private static bool ClearInputControl(FrameworkElement Item)
		{
			Cylerel.Controls.Validation.ValidationManager.ValidationErrorReset(Item);
			Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(Item);

			if (Item is PasswordBox)
				((PasswordBox)Item).Clear();
			else if (Item is TextBox)
				((TextBox)Item).Text = "";
			else if (Item is JALDETROMaskedTextBox)
				((JALDETROMaskedTextBox)Item).Text = "";
			else if (Item is JALDETRODateTimePicker)
				((JALDETRODateTimePicker)Item).Text = "";
			else if (Item is JALDETROComboBox)
				((JALDETROComboBox)Item).SelectedIndex = -1;
			else if (Item is JALDETRORadioButton)
				((JALDETRORadioButton)Item).IsChecked = false;
			else if (Item is CommonSearchControl)
			{
				((CommonSearchControl)Item).CodeValue = "";
				((CommonSearchControl)Item).NameValue = "";
			}
			else if (Item is AccountSearchControl)
				((AccountSearchControl)Item).CurrentAccount = new AccountT();
			else
				return false;
			return true;
		}

		public static void SetEnableAllControls(Panel panel, bool isEnable)
		{
			if (panel == null)
				return;

			foreach (FrameworkElement thing in panel.Children)
			{
				// Validation marks are reset on every direct child, whether or not that child is
				// enabled or disabled.
				Cylerel.Controls.Validation.ValidationManager.ValidationErrorReset(thing);
				Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(thing);

				if (thing is JALDETRODateTimePicker
					|| thing is JALDETRORadioButton
					|| thing is PasswordBox
					|| thing is TextBox
					|| thing is JALDETROMaskedTextBox
					|| thing is AccountSearchControl
					|| thing is JALDETROPhoneNumber
					|| thing is KSDEMailAddress
					|| thing is JALDETROComboBox
					|| thing is CommonSearchControl
					)
				{
					thing.IsEnabled = isEnable;
				}
				else if (thing is Decorator) // Bolder, ViewBox 등
				{
					if (((Decorator)thing).Child is Panel)
					{
						SetEnableAllControls((Panel)((Decorator)thing).Child, isEnable);
					}
				}
				else if (thing is Panel)
				{
					SetEnableAllControls((Panel)thing, isEnable);
				}
			}
		}

		public static void SetAccountControl(TaskView taskView, AccountSearchControl account, ServiceType serviceType)
		{
			// 영업점 계좌권한이 있는 경우.본인 N개 계좌 조회/입력 가능
			if (JALDETROUserInfoUtil.GetUserTpcd(taskView).Equals("1"))
			{
				account.SearchSpecificAccount = false;
				account.AccountFormat = AccountFormat.SHORT;

				SvcAccountSearchService accountSearchService;
				JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO requestParam = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO()
				{
					// 업무서비스 코드(10:일반예탁결제,20:자본시장서비스,30:은행기타업무) // 예탁결제
					// 서비스역할 코드(01:수수료계좌,02:RP보유잔고계좌,03:RP운용자산, 04:ELS보유잔고계좌, 05:ELS운용자산, 06:증권계좌,07:보관어음계좌, '10':은행수수료계좌, '11:교차거래상환계좌') // 수수료 계좌, RP 계좌
				};

				switch (serviceType)
				{
					case ServiceType.FrsecDepoSetl:
						requestParam.svcCdArrang = new string[] { "20" }; // 업무 서비스
						requestParam.svcRoleCd = new string[] { "01" }; // 대상 계좌권한
						break;
					case ServiceType.CustRepo:
						// Service codes and role codes are parallel arrays: each index pairs one
						// service with one role, which is why "20" is repeated.
						requestParam.svcCdArrang = new string[] { "20", "20" }; // 업무 서비스
						requestParam.svcRoleCd = new string[] { "01", "02" }; // 대상 계좌권한
						break;
					case ServiceType.GeneralDepo:
						requestParam.svcCdArrang = new string[] { "10" };
						requestParam.svcRoleCd = new string[] { "06" }; // 대상 계좌권한

						break;
					default:
						requestParam.svcCdArrang = new string[] { "20" }; // 업무 서비스
						requestParam.svcRoleCd = new string[] { "01" }; // 대상 계좌권한
						break;
				}

				requestParam.tmnStopAcSchYn = "Y"; // 계좌단말 지정중지 계좌 조회

				account.AccountSearchService = accountSearchService = new SvcAccountSearchService { requestCondiVO = requestParam };

				// Gives the control an empty account object when it has none, rather than leaving
				// it null.
				if (account.CurrentAccount == null)
				{
					account.CurrentAccount = new AccountT();
				}
			}
			else
			{
				// 지정계저 조회
				account.SearchSpecificAccount = true;
				account.AccountFormat = AccountFormat.SHORT;
				JALDETROUserInfoUtil.SetSpecificAccounts(taskView, account);

				AccountTCollection specificAccounts = JALDETROUserInfoUtil.GetSpecificAccounts(taskView);

				if (serviceType == ServiceType.FrsecDepoSetl || serviceType == ServiceType.CustRepo)
				{
					if (specificAccounts.Count > 0)
					{
						var copyNo = string.Empty;
						var cnt = 0;

						for (int i = 0; i < specificAccounts.Count; i++)
						{
							// Assumes every account number has more than 3 characters, otherwise
							// Substring throws. Consecutive numbers that share a prefix are
							// counted once, so the list is expected to be sorted by prefix.
							var acnoExceptExvgenCd = specificAccounts[i].AccountNo.Substring(0, specificAccounts[i].AccountNo.Length - 3);

							if (copyNo != acnoExceptExvgenCd)
							{
								cnt++;
								copyNo = acnoExceptExvgenCd;
							}
						}
					}

					account.IsReadOnly = true;  // 지정계좌 조회하는경우 ReadOnly에 true로 처리 하도록
				}
				else
				{
					account.IsReadOnly = true;  // 지정계좌 조회하는경우 ReadOnly에 true로 처리 하도록
				}
			}
		}

#if BUZ_DATE_UTIL
		/// <summary>
		/// 인수도일 확정가능일 체크
		/// </summary>
		/// <param name="strSetlSchdDt"></param>
		/// <returns></returns>
		public static bool checkAccepDelvEnable(string strSetlSchdDt)
		{
			long setlSchdDt;
			long currentJobDate;

			// 확정가능일 체크
			String strNowJobDate = JALDETRODateUtil.GetCurrentJobDateString(JobDate.NowJobDate);

			// Convert.ToInt32 throws on non-numeric or empty input. Dates in yyyyMMdd form fit in
			// Int32.
			setlSchdDt = Convert.ToInt32(strSetlSchdDt);
			currentJobDate = Convert.ToInt32(strNowJobDate);


			// Valid window: the schedule date is not after the current job date, and that date
			// plus 5 domestic business days is not before it. So 20240102 stays confirmable until
			// the 5th business day after it.
			if (setlSchdDt > currentJobDate)
			{
				return false;
			}
			String strFdate = JALDETROBuzDateUtil.GetBuzDdString(strSetlSchdDt, 5, BuzDiffUnit.Day, "KR", BuzDdCalcurateMode.BuzDiff,
															BuzDateType.Domestic, UnBuzCorrectMode.FlupOrFldownCorrect);

			long calSetlSchdDt = Convert.ToInt32(strFdate);

			if (calSetlSchdDt < currentJobDate)
			{
				return false;
			}
			return true;
		}
#endif

		/// <summary>
		/// 국내/해외시장구분 체크(교차거래 신청화면)
		/// true - 국내, false - 해외
		/// </summary>
		/// <param name="nation"></param>
		/// <param name="cur"></param>
		/// <returns></returns>
		public static bool CheckFrncurNationCur(ref string nation, ref string cur)
		{
			/*
      * 미국: USD/ARS 
      * 일본: USD/ARS, JPY/AUD, JPY/CAD, JPY/CHF, JPY/DKK, JPY/EUR, JPY/GBP, JPY/HKD, JPY/IDR, JPY/ILS, JPY/MXN, JPY/NOK, JPY/NZD, JPY/SEK, JPY/USD, JPY/ZAR
      * 영국: USD/ARS, GBP/AUD, GBP/CAD, GBP/CHF, GBP/DKK, GBP/EUR, GBP/IDR, GBP/ILS, GBP/JPY, GBP/MXN, GBP/NOK, GBP/NZD, GBP/SEK, GBP/USD, GBP/ZAR
      * 홍콩: USD/ARS, HKD/ARS, USD/CAD, HKD/CAD, USD/JPY, HKD/JPY, USD/USD, HKD/USD
      * 유럽: USD/ARS, EUR/ARS, USD/CAD, EUR/CAD, USD/CHF, EUR/CHF, USD/CNY, EUR/CNY, USD/GBP, EUR/GBP, USD/HKD, EUR/HKD, USD/JPY, EUR/JPY, USD/SEK, EUR/SEK, USD/USD, EUR/USD, USD/DKK, EUR/DKK, USD/ZAR, EUR/ZAR
      * 기타
      * AT, BE, DE, FI, FR, GR, NL = EUR
      * AE=AED
      * AU=AUD
      * CA=CAD
      * CH=CHF
      * HK=HKD OR CNY OR USD
      * DK=DKK
      * GB=GBP
      * ID=IDR
      * IL=ILS
      * MX=MXN
      * NO=NOK
      * NZ=NZD
      * US=USD OR ARS
      * ZA=ZAR
      * PH=PHP
      * TH=THB
      * SE=SEK
      * SG=SGD
      */

			if (string.IsNullOrEmpty(nation) || string.IsNullOrEmpty(cur))
				return false;

			// Exact lengths of 2 and 3 are required. The comparison below is case-sensitive, so
			// lower-case codes are treated as not matching any row.
			if (nation.Length != 2 || cur.Length != 3)
				return false;

			bool isFind = false;
			bool isKorea = false;

			// 국가코드, 통화코드
			#region 국내 숙은

			var globalCurrency = new[]
                    {
                        new[] { "AE", "AED" },
                        new[] { "US", "ARS" },
                        new[] { "AU", "AUD" },
                        new[] { "CA", "CAD" },
                        new[] { "CH", "CHF" },
                        new[] { "HK", "CNY" },
                        new[] { "DK", "DKK" },
                        new[] { "AT", "EUR" },
                        new[] { "BE", "EUR" },
                        new[] { "DE", "EUR" },
                        new[] { "FI", "EUR" },
                        new[] { "FR", "EUR" },
                        new[] { "GR", "EUR" },
                        new[] { "NL", "EUR" },
                        new[] { "GB", "GBP" },
                        new[] { "HK", "HKD" },
                        new[] { "ID", "IDR" },
                        new[] { "IL", "ILS" },
                        new[] { "JP", "JPY" },
                        new[] { "MX", "MXN" },
                        new[] { "NO", "NOK" },
                        new[] { "NZ", "NZD" },
                        new[] { "PH", "PHP" },
                        new[] { "SE", "SEK" },
                        new[] { "SG", "SGD" },
                        new[] { "TH", "THB" },
                        new[] { "US", "USD" },
                        new[] { "HK", "USD" },
                        new[] { "ZA", "ZAR" },
                        new[] { "KR", "KRW" } //국내
                    };

			foreach (String[] gc in globalCurrency)
			{
				// A nation can appear on several rows (HK three times, US twice), so the loop
				// keeps scanning after a nation match until a currency match is found.
				if (nation.Equals(gc[0]))
				{
					isFind = true;

					if (cur.Equals(gc[1]))
					{
						isKorea = true;
						break;
					}
				}
			}

			// Returns true when the nation is not in the table at all, or when the nation/currency
			// pair matches one row. It is false only when the nation is listed but with a
			// different currency.
			return (!isFind || isKorea);

			#endregion
		}

		/// <summary>
		///  종목 코드 확인
		/// </summary>
		/// <param name="isin"></param>
		/// <returns></returns>
		public static bool CheckFrsecIsin(ref string isin)
		{
			if (string.IsNullOrEmpty(isin))
			{
				return false;
			}

			if (isin.Length != 11 && isin.Length != 12)
			{
				return false;
			}

			bool check = false;

			var code = isin;
			StringBuilder check1 = null;
			StringBuilder check2 = null;

			try
			{
				// Only the first 11 characters feed the check digit, so a 12-character code is
				// checked against its own last character.
				var pCode = code.ToUpper().ToCharArray(0, 11);
				check1 = new StringBuilder();

				for (var i = 0; i < pCode.Length; i++)
				{
					// GetCodeValue returns an empty string for any character outside 0-9 and A-Z.
					// Such characters add nothing to the sum rather than failing the check.
					check1.Append(GetCodeValue(pCode[i]));
				}

				check2 = new StringBuilder();
				var multi = 2;

				// Doubling starts from the rightmost digit of the expanded string and alternates
				// 2,1,2,... toward the left. Letters expand to two digits first, so the weighting
				// follows digit positions, not character positions.
				for (var i = check1.Length - 1; i >= 0; i--)
				{
					var tempInt = 0;
					// TryParse cannot fail here because every appended character is a decimal
					// digit.
					Int32.TryParse(check1.ToString().Substring(i, 1), out tempInt);
					check2.Append(tempInt*multi);

					multi = (multi == 2 ? 1 : 2);
				}

				var r = 0;

				// Each product's decimal digits are summed one by one. A doubled 7 gives "14",
				// which adds 1+4 = 5.
				for (int i = 0; i < check2.Length; i++)
				{
					var tempInt = 0;
					Int32.TryParse(check2.ToString().Substring(i, 1), out tempInt);
					r += tempInt;
				}

				// Standard mod-10 check digit: r=23 gives (10-3)%10 = 7, and r=30 gives (10-0)%10
				// = 0, so the result is always a single digit 0-9.
				int checkDigit = (10 - (r%10))%10;

				// An 11-character input is accepted as is: the computed digit is appended and the
				// ref argument is rewritten to the 12-character upper-case form.
				if (code.Length == 11)
				{
					isin = String.Format("{0}{1}", code, checkDigit).ToUpper();
					check = true;
				}
				else if (code.Length == 12)
				{
					isin = code.ToUpper();
					// For 12 characters the argument is still upper-cased, even when the check
					// digit does not match and false is returned.
					check = (code.Substring(code.Length - 1) == checkDigit.ToString());
				}
			}
			finally
			{
				if (check1 != null)
					check1 = null;

				if (check2 != null)
					check2 = null;
			}
			return check;
		}

		private static string GetCodeValue(char code)
		{
			string checkDigit = string.Empty;

			switch (code)
			{
				case '0':
					checkDigit = "0";
					break;
				case '1':
					checkDigit = "1";
					break;
				case '2':
					checkDigit = "2";
					break;
				case '3':
					checkDigit = "3";
					break;
				case '4':
					checkDigit = "4";
					break;
				case '5':
					checkDigit = "5";
					break;
				case '6':
					checkDigit = "6";
					break;
				case '7':
					checkDigit = "7";
					break;
				case '8':
					checkDigit = "8";
					break;
				case '9':
					checkDigit = "9";
					break;
				case 'A':
					checkDigit = "10";
					break;
				case 'B':
					checkDigit = "11";
					break;
				case 'C':
					checkDigit = "12";
					break;
				case 'D':
					checkDigit = "13";
					break;
				case 'E':
					checkDigit = "14";
					break;
				case 'F':
					checkDigit = "15";
					break;
				case 'G':
					checkDigit = "16";
					break;
				case 'H':
					checkDigit = "17";
					break;
				case 'I':
					checkDigit = "18";
					break;
				case 'J':
					checkDigit = "19";
					break;
				case 'K':
					checkDigit = "20";
					break;
				case 'L':
					checkDigit = "21";
					break;
				case 'M':
					checkDigit = "22";
					break;
				case 'N':
					checkDigit = "23";
					break;
				case 'O':
					checkDigit = "24";
					break;
				case 'P':
					checkDigit = "25";
					break;
				case 'Q':
					checkDigit = "26";
					break;
				case 'R':
					checkDigit = "27";
					break;
				case 'S':
					checkDigit = "28";
					break;
				case 'T':
					checkDigit = "29";
					break;
				case 'U':
					checkDigit = "30";
					break;
				case 'V':
					checkDigit = "31";
					break;
				case 'W':
					checkDigit = "32";
					break;
				case 'X':
					checkDigit = "33";
					break;
				case 'Y':
					checkDigit = "34";
					break;
				case 'Z':
					checkDigit = "35";
					break;
			}

			return checkDigit;
		}

		# endregion

		#region 본사 카도 합의요청 조회
		public static COMN.MgrAprvWS.DepoAcRefNoSchCondiVO SetMgrAprvRqSchCondiVo(DependencyObject parent, ArrayList lst)
		{
			// Only the first Hashtable in the list is read. Every key used below must be present,
			// because a missing key makes ToString throw.
			Hashtable Params = (Hashtable)lst[0];

			// 값 설정
			COMN.MgrAprvWS.MgrAprvResultVO mgrAprvRqSchCondiVO = new COMN.MgrAprvWS.MgrAprvResultVO();
			COMN.MgrAprvWS.DepoAcRefNoSchCondiVO depoAcRefNoSchCondiVO = new COMN.MgrAprvWS.DepoAcRefNoSchCondiVO();

			mgrAprvRqSchCondiVO.aprvRqDt = Params["APRV_RQ_DT"].ToString();
			mgrAprvRqSchCondiVO.aprvRqerTpcd = Params["APRV_IOSIDE_TPCD"].ToString();
			mgrAprvRqSchCondiVO.aprvRqSeq = Params["APRV_RQ_SLIP_CONTENT"].ToString();

			// 데이터 조회.*
			COMN.MgrAprvWS.COMNMgrAprvWSPortTypeClient proxy = EndpointFactory.GetProxy<COMN.MgrAprvWS.COMNMgrAprvWSPortTypeClient>("COMN.MgrAprvWS");

			using (proxy)
			{
				try
				{
					// 카드거래번호 호출
					depoAcRefNoSchCondiVO = proxy.retrieveMgrAprvRqDetailsDetail(mgrAprvRqSchCondiVO);
				}
				catch
				{
					JaldetroMessageBox.Show(parent, Options.OK, JALDETRO.UIFramework.Multilingual.Properties.Resources.COMM9004);
				}

				// 값 있음.
				depoAcRefNoSchCondiVO.acopno = Params["PROC_ACOPNO"].ToString();
				depoAcRefNoSchCondiVO.acopseq = Params["PROC_ACOPSEQ"].ToString();
				depoAcRefNoSchCondiVO.accacd = Params["PROC_ACCACD"].ToString();

				return depoAcRefNoSchCondiVO;
			}
		}

		/// <summary>
		/// 부모 없이 합의요청 조회조건을 설정한다.
		/// </summary>
		/// <param name="lst"></param>
		/// <returns></returns>
		public static COMN.MgrAprvWS.DepoAcRefNoSchCondiVO SetMgrAprvRqSchCondiVo(ArrayList lst)
		{
			// A null parent is passed to the message box for the error case.
			return BizCommon.SetMgrAprvRqSchCondiVo(null, lst);
		}

		#endregion

		#region Validation 초기화

		public static void ResetValidationError(Panel panel)
		{
			ResetValidationError(panel, 0, int.MaxValue);
		}

		/// <summary>
		/// 사용자 입력 컨트롤들의 Validation 오류를 초기화 한다.
		/// </summary>
		private static void ResetValidationError(Panel panel, Int32 depth, Int32 maxDepth)
		{
			//parameter check
			if (panel == null)
				return;

			if (depth > maxDepth)
				return;

			foreach (FrameworkElement Item in panel.Children)
			{
				Cylerel.Controls.Validation.ValidationManager.ValidationErrorReset(Item);
				Cylerel.Controls.Validation.ValidationManager.ResetArtificialValidationError(Item);

				if (Item is Decorator) // Bolder, ViewBox 등
				{
					if (((Decorator)Item).Child is Panel)
					{
						// Each nested level passes depth + 1, so maxDepth limits how far down the
						// recursion goes. Public callers pass int.MaxValue, so in practice there
						// is no limit.
						ResetValidationError((Panel)(((Decorator)Item).Child), depth + 1, maxDepth);
					}
				}
				else if (Item is ContentControl)
				{
					if (((ContentControl)Item).Content is Panel)
					{
						ResetValidationError(((ContentControl)Item).Content as Panel, depth + 1, maxDepth);
					}
				}
				else
				{
					if (Item is Panel)
					{
						ResetValidationError((Panel)Item, depth + 1, maxDepth);
					}
				}
			}
		}

		#endregion

		public static void SetEnableButton(Panel panel, bool isEnable)
		{
			if (panel == null)
				return;

			foreach (FrameworkElement thing in panel.Children)
			{
				if (thing is JALDETROButtonCommit
					|| thing is JALDETROButtonReset
					|| thing is JALDETROButtonAction
					|| thing is JALDETROButtonConfirm
					|| thing is JALDETROButtonDirectionE
					|| thing is JALDETROButtonDirectionW
					|| thing is JALDETROButtonDirectionS
					|| thing is JALDETROButtonDirectionN
					)
				{
					thing.IsEnabled = isEnable;
				}
				else if (thing is Decorator) // Bolder, ViewBox 등
				{
					if (((Decorator)thing).Child is Panel)
					{
						SetEnableButton((Panel)((Decorator)thing).Child, isEnable);
					}
				}
				else if (thing is Panel)
				{
					SetEnableButton((Panel)thing, isEnable);
				}
			}
		}

		public static bool? ShowSwiftOutboundResultPopup<S>(TaskView thisView, S[] voResultArr)
		{
			// Returns false without opening a popup when there are no results. A null array
			// throws.
			if (voResultArr.Length <= 0)
				return false;

			DialogParameter dp = new DialogParameter();
			dp.Header = "SWIFT Outbound 메시지 생성결과 오류리스트";
			var input = new Dictionary<string, object>();

			var arr = new BIM.TLIB.COMN.SwiftMsgOutboundWS.SwiftOutboundMSGCreateResultVO[voResultArr.Length];
			for (int i = 0; i < voResultArr.Length; i++)
			{
				arr[i] = new BIM.TLIB.COMN.SwiftMsgOutboundWS.SwiftOutboundMSGCreateResultVO();
				// Only properties with the same name and the same type are copied into the service
				// result object. Everything else keeps its default value.
				BizCommon.ConvertValueObject(voResultArr[i], ref arr[i]);
			}

			input["SwiftOutboundMSGCreateResultVOArray"] = arr;
			dp.Input = input;
			dp.HideCancelButton = true;
			dp.HideOKButton = true;
			dp.Owner = Window.GetWindow(thisView);
			return (thisView.Shell as IPopupHost).ShowDialog("BIM_COMN99003D", dp);
		}

		public static string GetFrsecSetlAcnoTmn(int acopno, string acopseq, string accacd) {

			BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizRlOrgSchCondiVO searchParameter = new BIM.TLIB.COMN.IntlBizCacdRegiWS.IntlBizRlOrgSchCondiVO();

			searchParameter.acopno = acopno;
			searchParameter.acopseq = acopseq;
			searchParameter.accacd = accacd;

			BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortTypeClient proxy = EndpointFactory.GetProxy<BIM.TLIB.COMN.IntlBizCacdRegiWS.COMNIntlBizCacdRegiWSPortTypeClient>("COMN.IntlBizCacdRegiWS");

			using (proxy)
			{
				BIM.TLIB.COMN.IntlBizCacdRegiWS.ClosTimeSchCondiVO closTimeSchCondiVO = proxy.retrieveFrsecSetlTmnAcnoYn(searchParameter);

				// Returns only the gubun flag from the closing-time result.
				return closTimeSchCondiVO.gubun;
			}

		}
	}

	public class cmmCodeBinding : JALDETRO.UIFramework.UI.ViewBase
	{
		public void cmmCdDataGridBinding(JALDETRODataGrid dataGridName, string comboBoxItemsProviderKey, string commonCodeId)
		{
			ICommonCodeProvider commonCodeProvider = ServiceLocator.GetInstance<ICommonCodeProvider>();
			IList<CommonCodeT> list = commonCodeProvider.GetCode(commonCodeId);

			Infragistics.Windows.Editors.ComboBoxItemsProvider myComboBoxItemsProvider
				= ((FrameworkElement)dataGridName).TryFindResource(comboBoxItemsProviderKey) as Infragistics.Windows.Editors.ComboBoxItemsProvider;

			// Assumes the resource exists and is a ComboBoxItemsProvider. Otherwise the as cast
			// yields null and these assignments throw.
			myComboBoxItemsProvider.DisplayMemberPath = "CodeValueDescription";
			myComboBoxItemsProvider.ValuePath = "CodeValue";
			myComboBoxItemsProvider.ItemsSource = list;
		}
	}
}
