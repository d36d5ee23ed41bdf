/*
 * Searches operating organisation codes for a code-search control via the cost-account web
 * service. Code and name searches both write the typed text into the single field partiOrgCdNm of
 * a kept condition object, so they send the same request. searchDetail seeds a dialog from that
 * field and copies the chosen code and name back.
 */
using System;
using System.Collections;
using JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI;


namespace JALDETRO.SAFE.BELNELOR.TLIB
{
	/// <summary>
	/// 운용조직코드 검색 서비스
	/// </summary>
	public class PartiOrgCdSearchService : ICodeSearchService
	{
		public PartiOrgSchCondiVO srchCondiVO { get; set; }

		public IEnumerable SearchByCode(string code)
		{
			if (null == srchCondiVO)
			{
				srchCondiVO = new PartiOrgSchCondiVO();
			}
			srchCondiVO.partiOrgCdNm = code;

			return Search(srchCondiVO);
		}

		public IEnumerable SearchByName(string name)
		{
			if (null == srchCondiVO)
			{
				srchCondiVO = new PartiOrgSchCondiVO();
			}
			srchCondiVO.partiOrgCdNm = name;

			return Search(srchCondiVO);
		}

		private IEnumerable Search(object vo)
		{
			JALDETRO.UIFramework.Communication.BehaviorParameterT lo_BPt = new JALDETRO.UIFramework.Communication.BehaviorParameterT();
			using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetExtendedProxy<BCAPCostAcMngtWSPortTypeClient_Extended>("BCAP.CostAcMngtWS", null, lo_BPt, new WaitMessageBox()))
			{
				return proxy.retrievePartiOrgList(vo as PartiOrgSchCondiVO);
			}
		}

		public void searchDetail(TaskView obj, CommonSearchControl srchCtrl)
		{
			string viewKey = srchCtrl.DetailSearchViewKey;

			DialogParameter param = new DialogParameter();
			PartiOrgSchCondiVO vo = (srchCtrl.CodeSearchService as PartiOrgCdSearchService).srchCondiVO;
			Hashtable ht = new Hashtable();
			// The control's service must be a PartiOrgCdSearchService. Before any search the
			// condition is null, and the dialog gets an empty string.
			ht.Add("partiOrgCdNm", vo == null ? "" : vo.partiOrgCdNm);
			
			// No width or height is set, so the dialog keeps the DialogParameter defaults.
			param.HideOKButton = true;
			param.HideCancelButton = true;
			param.Input = ht;

			try
			{
				if (JALDETROPopupUtil.ShowDialog(obj, viewKey, param).HasValue)
				{
					Hashtable pt = param.Output as Hashtable;
					if (pt != null)
					{
						// These values are read only when the dialog returns a value and its
						// output is a Hashtable. A NullReferenceException is discarded.
						srchCtrl.CodeValue = Convert.ToString(pt["partiOrgCd"]);
						srchCtrl.NameValue = Convert.ToString(pt["partiOrgNm"]);
					}
				}
			}
			catch (NullReferenceException)
			{
			}
		}
	}
}
