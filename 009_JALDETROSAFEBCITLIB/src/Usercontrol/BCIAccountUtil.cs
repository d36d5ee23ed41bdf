/*
 * Two account search services look up accounts through two web services and turn the returned rows
 * into AccountT lists. Each class keeps one request condition object that the caller must assign
 * before searching. SearchByCode and SearchByName overwrite its acopno, acopseq and acNm fields,
 * then call GetAccountList. GetAccountList sends the object, keeps only rows with a positive
 * acopno and a non-empty acopseq, and returns a BindingList. GetAccountTCollection runs the same
 * query again and converts that list.
 */
using System;
using System.Linq;
using JALDETRO.UIFramework.UI.Controls;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCI.TLIB.CIIA.IsaAcWS;
using JALDETRO.UIFramework;
using JALDETRO.SAFE.BCI.TLIB.FLED.RetrPensAcWS;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
	#region 종합 연금계좌 조회, 승계번호조회
	public class IsaAccountSearchService : IIsaAccountSearchService
	{
		/// <summary>
		/// The shared request criteria, changed in place by every search; any other fields the
		/// caller set on it go out with every query.
		/// </summary>
		private IsaAcSrchCondiVO _requestCondiVO;

		public IsaAcSrchCondiVO requestCondiVO
		{
            get { return _requestCondiVO; }
            set { _requestCondiVO = value; }
		}

		public System.Collections.IEnumerable SearchByCode(string code)
		{
			return SearchByCode(code, AccountFormat.F6_4_2);
		}

		public System.Collections.IEnumerable SearchByCode(string code, AccountFormat format)
		{
			// A hyphenated code is taken as a full account number: it is assigned to
			// AccountT.AccountNo, and the Acopno and Acopseq read back from that object become the
			// criteria. The code must not be null.
			if (code.Contains("-"))
			{
				AccountT account = new AccountT();
				account.AccountNo = code;
                requestCondiVO.acopno = account.Acopno;
                requestCondiVO.acopseq = account.Acopseq;
                requestCondiVO.acNm = "";
			}
			else
			{
                // Without a hyphen, the whole code is the acopno, and the sequence is cleared so
                // an earlier search cannot narrow this one.
                requestCondiVO.acopno = code;
                requestCondiVO.acopseq = "";
                requestCondiVO.acNm = "";
			}

			return GetAccountList();
		}

		public System.Collections.IEnumerable SearchByName(string name)
		{
			return SearchByName(name, AccountFormat.F6_4_2);
		}

		public System.Collections.IEnumerable SearchByName(string name, AccountFormat format)
		{
            // All three criteria are reset on each call, so values from an earlier code search do
            // not restrict a name search.
            requestCondiVO.acopno = "";
            requestCondiVO.acopseq = "";
            requestCondiVO.acNm = name;

			return GetAccountList();
		}

		public System.Collections.IEnumerable GetAccountList()
		{
			IList<AccountT> accountList = new BindingList<AccountT>();

			// A proxy is created for each call and disposed by the using block once the rows are
			// copied.
			using (CIIAIsaAcWSPortTypeClient client = EndpointFactory.GetProxy<CIIAIsaAcWSPortTypeClient>("CIIA.IsaAcWS"))
			{
				IsaAcSrchResultVO[] result = client.searchIsaAc(requestCondiVO);

				foreach (IsaAcSrchResultVO isaAc in result)
				{
					// Rows with a zero or negative acopno, or with an empty acopseq, are skipped.
					if (isaAc.acopno > 0 && !string.IsNullOrEmpty(isaAc.acopseq))
					{
						accountList.Add(new AccountT() { Acopno = isaAc.acopno.ToString(), Acopseq = isaAc.acopseq, PartiOrgCd = isaAc.partiOrgCd, Rolecd = isaAc.roleCd, AccountName = isaAc.acNm });
					}
				}
			}

			return accountList;
		}

		public AccountTCollection GetAccountTCollection()
		{
			// This issues a fresh query with the current criteria rather than reusing an earlier
			// result.
			return JALDETRO.SAFE.BCI.TLIB.BizUtility.BCIAccountUtil.ConvertToAccountTCollection(GetAccountList());
		}
	}
	#endregion

	#region 퇴직연금계좌 조회, 승계번호조회
	/// <summary>
	/// Same flow as the class above, but against the retirement pension service and with its own
	/// condition type.
	/// </summary>
	public class RetrPensAccountSearchService : IRetrPensAccountSearchService
	{
		private RetrPensAcSrchCondiVO _requestCondiVO;

		public RetrPensAcSrchCondiVO requestCondiVO
		{
			get { return _requestCondiVO; }
			set { _requestCondiVO = value; }
		}

		public System.Collections.IEnumerable SearchByCode(string code)
		{
			return SearchByCode(code, AccountFormat.F6_4_2);
		}

		public System.Collections.IEnumerable SearchByCode(string code, AccountFormat format)
		{
			if (code.Contains("-"))
			{
				AccountT account = new AccountT();
				account.AccountNo = code;
				requestCondiVO.acopno = account.Acopno;
				requestCondiVO.acopseq = account.Acopseq;
				requestCondiVO.acNm = "";
			}
			else
			{
				requestCondiVO.acopno = code;
				requestCondiVO.acopseq = "";
				requestCondiVO.acNm = "";
			}

			return GetAccountList();
		}

		public System.Collections.IEnumerable SearchByName(string name)
		{
			return SearchByName(name, AccountFormat.F6_4_2);
		}

		public System.Collections.IEnumerable SearchByName(string name, AccountFormat format)
		{
			requestCondiVO.acopno = "";
			requestCondiVO.acopseq = "";
			requestCondiVO.acNm = name;

			return GetAccountList();
		}

		public System.Collections.IEnumerable GetAccountList()
		{
			IList<AccountT> accountList = new BindingList<AccountT>();

			using (FLEDRetrPensAcWSPortTypeClient client = EndpointFactory.GetProxy<FLEDRetrPensAcWSPortTypeClient>("FLED.RetrPensAcWS"))
			{
				RetrPensAcSrchResultVO[] result = client.searchRetrPensAc(requestCondiVO);

				foreach (RetrPensAcSrchResultVO isaAc in result)
				{
					if (isaAc.acopno > 0 && !string.IsNullOrEmpty(isaAc.acopseq))
					{
						// Unlike the other service, rows whose partiOrgCd is B005 are excluded,
						// and no role code is copied.
						if (!isaAc.partiOrgCd.Equals("B005"))
						{
							accountList.Add(new AccountT()
							{
								Acopno = isaAc.acopno.ToString(),
								Acopseq = isaAc.acopseq,
								PartiOrgCd = isaAc.partiOrgCd,
								AccountName = isaAc.acNm
							});
						}
					}
				}
			}

			return accountList;
		}

		public AccountTCollection GetAccountTCollection()
		{
			return JALDETRO.SAFE.BCI.TLIB.BizUtility.BCIAccountUtil.ConvertToAccountTCollection(GetAccountList());
		}
	}
	#endregion
}
