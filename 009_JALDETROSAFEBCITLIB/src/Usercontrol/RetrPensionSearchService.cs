/*
 * Code search service for retirement pension accounts, used by a code search control. SearchByCode
 * and SearchByName each rebuild the input field with their own criteria and a result unit type
 * chosen from the AccountFormat. Both then call GetAccountList, which copies shared fields from
 * requestCondiVO, calls the web service, checks the status codes in the first result row and maps
 * the rows to AccountT. requestCondiVO must be set before any search. Name searches that receive a
 * range label such as 가|나 become keyword searches on that initial consonant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALDETRO.UIFramework.Communication;
using System.ComponentModel;
using JALDETRO.UIFramework.UI.Controls.CommonSearch;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls.FLED.RetrPensAcWS;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
	/// <summary>
	/// 퇴직연금계좌조회(승계번호조회, 계정코드조회) 서비스
	/// </summary>
	public class RetrPensionSearchService : ICodeSearchServiceEx
	{
		/// <summary>
		/// 요청CondiVO
		/// </summary>
		private RetrPensAcSrchCondiVO _requestCondiVO;
		public RetrPensAcSrchCondiVO requestCondiVO
		{
			get { return _requestCondiVO; }
			set { _requestCondiVO = value; }
		}
		/// <summary>
		/// Rebuilt at the start of each search and read by GetAccountList, so one instance must not
		/// run two searches at once.
		/// </summary>
		RetrPensAcSrchCondiVO input = new RetrPensAcSrchCondiVO();

		/// <summary>
		/// 이름으로 검색(체계공통코드에서 사용) : CodeSearchControl에 넣어 사용, button.SearchService
		/// </summary>
		public System.Collections.IEnumerable SearchByName(string name, AccountFormat format)
		{
			using (FLEDRetrPensAcWSPortTypeClient client = EndpointFactory.GetProxy<FLEDRetrPensAcWSPortTypeClient>("FLED.RetrPensAcWS"))
			{
				input = new RetrPensAcSrchCondiVO();

				// GetFilterKeyword returns null for 0|A, a consonant or A for the other range
				// labels, and an empty string for ordinary text.
				string filter = GetFilterKeyword(name);
				if (filter == null)
					return new BindingList<AccountT>();

				if (filter.Equals(string.Empty))
				{
					//조회조건 처리
					if (format.ToString().Equals("F6_4"))
					{
						input.schResultUnitTpcd = "1";      //계정코드조회
					}
					else if (format.ToString().Equals("F6_4_2"))
					{
						input.schResultUnitTpcd = "2";      //승계번호조회
					}

					//이름검색
					input.acNm = name;
				}
				else
				{
					//키워드 검색
					if (format.ToString().Equals("F6_4"))
					{
						input.schResultUnitTpcd = "3";      //계정코드조회
					}
					else if (format.ToString().Equals("F6_4_2"))
					{
						input.schResultUnitTpcd = "4";      //승계번호조회
					}

					// A keyword search sends the mapped letter instead of the label, e.g. 가|나 goes
					// out as ㄱ with type 3 or 4.
					input.acNm = filter;
				}

				return GetAccountList(client);
			}
		}

		/// <summary>
		/// 코드로 검색 : CodeSearchControl에 넣어 사용, button.SearchService
		/// </summary>
		public System.Collections.IEnumerable SearchByCode(string code, AccountFormat format)
		{
			AccountT account = new AccountT();
			using (FLEDRetrPensAcWSPortTypeClient client = EndpointFactory.GetProxy<FLEDRetrPensAcWSPortTypeClient>("FLED.RetrPensAcWS"))
			{
				input = new RetrPensAcSrchCondiVO();
				//퇴직연금계좌조회 서비스는 계좌코드와 스핀 분리됨. 스핀이 잇으면 계좌코드만 추출해서 조회
				if (!string.IsNullOrEmpty(code) && code.Contains("-"))
				{
					account.AccountNo = code;
				}
				else
				{
					account.Acopno = code;
				}

				//계좌번호가 없으면
				if (account.Acopno.Trim().Length == 0)
				{
					// A blank account number sends only the shared fields that GetAccountList
					// copies, with no account criteria.
					return GetAccountList(client);
				}

				//조회조건 처리
				input.acopno = account.Acopno;
				input.acopseq = account.Acopseq;
				if (format.ToString().Equals("F6_4"))
				{
					input.schResultUnitTpcd = "1";      //계정코드조회
				}
				else if (format.ToString().Equals("F6_4_2"))
				{
					input.schResultUnitTpcd = "2";      //승계번호조회
				}

				return GetAccountList(client);
			}
		}

		/// <summary>
		/// 퇴직연금계좌 계정조회
		/// </summary>
		private System.Collections.IEnumerable GetAccountList(FLEDRetrPensAcWSPortTypeClient client)
		{
			IList<AccountT> collection = new BindingList<AccountT>();

			#region [서비스이용 공통]

			// Fields supplied by the caller are copied onto the fresh input on every call.
			input.svcCd = this.requestCondiVO.svcCd;
			input.tmnStopAcSchYn = this.requestCondiVO.tmnStopAcSchYn;
			input.schType = this.requestCondiVO.schType;
			input.userId = this.requestCondiVO.userId;
			input.userType = this.requestCondiVO.userType;

			int svcCdArrang_Length = 0;
			// Each array is copied element by element only when it is present; a null source
			// leaves the input array unset rather than empty.
			if (this.requestCondiVO.svcCdArrang == null)
			{
				svcCdArrang_Length = 0;
			}
			else
			{
				svcCdArrang_Length = this.requestCondiVO.svcCdArrang.Length;
				input.svcCdArrang = new string[svcCdArrang_Length];
			}

			for (int i = 0; i < svcCdArrang_Length; i++)
			{
				input.svcCdArrang[i] = this.requestCondiVO.svcCdArrang[i];
			}

			int svcRoleCd_Length = 0;
			if (this.requestCondiVO.svcRoleCd == null)
			{
				svcRoleCd_Length = 0;
			}
			else
			{
				svcRoleCd_Length = this.requestCondiVO.svcRoleCd.Length;
				input.svcRoleCd = new string[svcRoleCd_Length];
			}

			for (int i = 0; i < svcRoleCd_Length; i++)
			{
				input.svcRoleCd[i] = this.requestCondiVO.svcRoleCd[i];
			}
			#endregion

			RetrPensAcSrchResultVO[] acSrchResult = client.searchRetrPensAc(input);

			//서비스의 RESULT_CODE가 00이 아닌 경우 메세지 출력 ###################################################
			if (!acSrchResult[0].transResultCd.Equals("00"))
			{
				// This relies on at least one returned row, whose transResultCd carries the call
				// status; any value other than 00 is thrown as "[code]message".
				throw new Exception("[" + acSrchResult[0].transResultCd + "]" + acSrchResult[0].transResultMsg);
			}

			//USER_MSG_CD 체크하여 에러처리함 #############################################################
			//실제 사용자에게 보여야 하는 메세지는 USER_MSG_CD 에 있다.
			if (!acSrchResult[0].userMsgCd.Equals("COMM9003"))
			{
				// Rows pass only when userMsgCd is COMM9003; any other code yields an empty list
				// without an error.
				return collection;
			}

			//결과이관
			foreach (RetrPensAcSrchResultVO account in acSrchResult)
			{
				// Rows from partiOrgCd B005 are left out; the rest carry account and accacd
				// details.
				if (!account.partiOrgCd.Equals("B005"))
				{
					collection.Add(
						new AccountT()
						{
							Acopno = account.acopno.ToString(),
							Acopseq = account.acopseq,
							PartiOrgCd = account.partiOrgCd,
							Accacd = account.accacd,
							AccountName = account.acNm,
							AccacdNm = account.accacdNm
						});
				}
			}

			return collection;
		}

		public System.Collections.IEnumerable SearchByCode(string code)
		{
			// The one-argument overloads pass F6_2, which matches neither format branch, so no
			// result unit type is sent.
			return SearchByCode(code, AccountFormat.F6_2);
		}

		public System.Collections.IEnumerable SearchByName(string name)
		{
			return SearchByName(name, AccountFormat.F6_2);
		}

		private string GetFilterKeyword(string strName)
		{
			string filter = string.Empty;

			// Names that match no case keep the empty-string default and are searched as plain
			// names.
			switch (strName)
			{
				case "가|나":
					filter = "ㄱ";
					break;
				case "나|다":
					filter = "ㄴ";
					break;
				case "다|라":
					filter = "ㄷ";
					break;
				case "라|마":
					filter = "ㄹ";
					break;
				case "마|바":
					filter = "ㅁ";
					break;
				case "바|사":
					filter = "ㅂ";
					break;
				case "사|아":
					filter = "ㅅ";
					break;
				case "아|자":
					filter = "ㅇ";
					break;
				case "자|차":
					filter = "ㅈ";
					break;
				case "차|카":
					filter = "ㅊ";
					break;
				case "카|타":
					filter = "ㅋ";
					break;
				case "타|파":
					filter = "ㅌ";
					break;
				case "파|하":
					filter = "ㅍ";
					break;
				case "하|A":
					filter = "ㅎ";
					break;
				case "A|가":
					filter = "A";
					break;
				case "0|A":
					filter = null;
					break;
			}

			return filter;
		}
	}
}
