/*
 * Serves a code-search control for business fee codes by filling a kept condition object from the
 * settable properties and sending it to a receipt/payment web service. SearchByCode and
 * SearchByName reuse srchCondiVO between calls, so schType, procDt, chargrNo and rcpayTpcd must be
 * set before a search. searchDetail opens a detail dialog seeded from that stored condition and
 * writes the chosen code and name back into the control.
 */
using JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using System;
using System.Collections;

namespace JALDETRO.SAFE.BELNELOR.TLIB
{
	/// <summary>
	/// 기능비용코드 검색 서비스
	/// </summary>
	public class BizfnFeeCdSearchService : ICodeSearchService
	{
		public BizfnFeeCdSchCondiVO srchCondiVO { get; set; }
		public string schType		{ get; set; }
		public string chargrNo		{ get; set; }
		public string procDt		{ get; set; }
		public string rcpayTpcd		{ get; set; }

		public IEnumerable SearchByCode(string code)
		{
			// The condition is created once and then kept, so later searches and searchDetail see
			// the last condition sent. The name field is blanked so an earlier name search does
			// not narrow a code search.
			if (null == srchCondiVO)
			{
				srchCondiVO = new BizfnFeeCdSchCondiVO();
			}
			srchCondiVO.bizfnFeeCd = code;
			srchCondiVO.bizfnFeeNm = "";
			srchCondiVO.schType = schType;
			srchCondiVO.procDt = procDt;
			srchCondiVO.chargrNo = chargrNo;
			srchCondiVO.rcpayTpcd = rcpayTpcd;

			return Search(srchCondiVO);
		}

		public IEnumerable SearchByName(string name)
		{
			if (null == srchCondiVO)
			{
				srchCondiVO = new BizfnFeeCdSchCondiVO();
			}
			// The code field is blanked here so a previous code search does not narrow the name
			// search.
			srchCondiVO.bizfnFeeCd = "";
			srchCondiVO.bizfnFeeNm = name;
			srchCondiVO.schType = schType;
			srchCondiVO.procDt = procDt;
			srchCondiVO.chargrNo = chargrNo;
			srchCondiVO.rcpayTpcd = rcpayTpcd;

			return Search(srchCondiVO);
		}

		private IEnumerable Search(object vo)
		{
			JALDETRO.UIFramework.Communication.BehaviorParameterT lo_BPt = new JALDETRO.UIFramework.Communication.BehaviorParameterT();
			using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetExtendedProxy<BCAPBizfnRcvpayWSPortTypeClient_Extended>("BCAP.BizfnRcvpayWS", null, lo_BPt, new WaitMessageBox()))
			{
				return proxy.retrieveBizfnCdList(vo as BizfnFeeCdSchCondiVO);
			}
		}

		public void searchDetail(TaskView obj, CommonSearchControl srchCtrl)
		{
			string viewKey = srchCtrl.DetailSearchViewKey;

			DialogParameter param = new DialogParameter();
			// The control's service must be a BizfnFeeCdSearchService. The stored condition is
			// null until a search has run, and then the dialog gets an empty seed value.
			BizfnFeeCdSchCondiVO vo = (srchCtrl.CodeSearchService as BizfnFeeCdSearchService).srchCondiVO;
			Hashtable ht = new Hashtable();
			ht.Add("bizfnFeeCdNm", vo == null ? "" : vo.bizfnFeeCd); // 사업비용코드명 
			ht.Add("bizfnFeeType", "1"); // 사업비용코드 구분 : 전체(0), 사업비용코드(1), 기업자본비용 계정과목(2) 
			param.Width = 800;
			param.Height = 700;
			param.HideOKButton = true;
			param.HideCancelButton = true;
			param.Input = ht;

			try
			{
				// HasValue is true for either dialog result, so the output is read whenever one is
				// returned. Convert.ToString turns a missing key into an empty string, and a
				// NullReferenceException here is discarded, leaving the control unchanged.
				if (JALDETROPopupUtil.ShowDialog(obj, viewKey, param).HasValue)
				{
					Hashtable pt = param.Output as Hashtable;
					if (pt != null)
					{
						srchCtrl.CodeValue = Convert.ToString(pt["bizfnFeeCd"]);
						srchCtrl.NameValue = Convert.ToString(pt["bizfnFeeNm"]);
					}
				}
			}
			catch (NullReferenceException)
			{

			}
		}
	}
}
