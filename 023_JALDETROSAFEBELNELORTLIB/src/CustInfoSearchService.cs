/*
 * Looks up customer records for a code-search control through the fee receipt web service, keeping
 * one condition object between calls. Null or empty input replaces that condition with a fresh,
 * empty one before searching, and other input fills only the keys the search type needs.
 */
using System;
using System.Windows;
using System.Collections;
using JALDETRO.SAFE.BELNELOR.TLIB.FEES.IncfeeRcvpWS;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BELNELOR.TLIB
{
	/// <summary>
	/// 고객정보 코드도움 서비스
	/// </summary>
	public class CustInfoSearchService : ICodeSearchService
	{
		public CustInfoSchCondiVO srchCondiVO { get; set; }
		public string schType { get; set; }

		public IEnumerable SearchByCode(string code)
		{

			if (null == srchCondiVO)
			{
				srchCondiVO = new CustInfoSchCondiVO();
			}

			if (code == null || code == "")
			{
				srchCondiVO = new CustInfoSchCondiVO();
			}
			else if (code == "")
			{
				srchCondiVO = new CustInfoSchCondiVO();
			}
			else
			{
				// A schType of "1" reads the whole code as a customer number. Any other value
				// splits the code: "1234560001" gives acopno 123456 and acopseq "0001".
				// Non-numeric text makes Convert.ToInt64 throw, and a code shorter than four
				// characters makes Substring throw.
				if (schType == "1")
				{
					srchCondiVO.custno = Convert.ToInt64(code);
					srchCondiVO.schType = schType;

					srchCondiVO.acopno = 0;
					srchCondiVO.acopseq = "";
				}
				else
				{
					srchCondiVO.acopno = Convert.ToInt64(code.Substring(0, code.Length - 4));
					srchCondiVO.acopseq = code.Substring(code.Length - 4, 4);
					srchCondiVO.schType = schType;
					srchCondiVO.custno = 0;
				}

				srchCondiVO.custNm = "";
			}

			return Search(srchCondiVO);
		}

		public IEnumerable SearchByName(string name)
		{
			if (null == srchCondiVO)
			{
				srchCondiVO = new CustInfoSchCondiVO();
			}

			if (name == null)
			{
				srchCondiVO = new CustInfoSchCondiVO();
			}
			else if (name == "")
			{
				srchCondiVO = new CustInfoSchCondiVO();
			}
			else
			{
				// A name search zeroes the numeric keys and clears acopseq so an earlier code
				// search does not narrow it.
				srchCondiVO.custNm = name;
				srchCondiVO.custno = 0;
				srchCondiVO.acopno = 0;
				srchCondiVO.acopseq = "";

				srchCondiVO.schType = schType;
			}

			return Search(srchCondiVO);
		}

		private IEnumerable Search(object vo)
		{
			JALDETRO.UIFramework.Communication.BehaviorParameterT lo_BPt = new JALDETRO.UIFramework.Communication.BehaviorParameterT();
			using (FEESIncfeeRcvpWSPortTypeClient_Extended proxy = EndpointFactory.GetExtendedProxy<FEESIncfeeRcvpWSPortTypeClient_Extended>("FEES.IncfeeRcvpWS", null, lo_BPt, new WaitMessageBox()))
			{
				return proxy.retrieveCustInfoList(vo as CustInfoSchCondiVO);
			}
		}
	}
}
