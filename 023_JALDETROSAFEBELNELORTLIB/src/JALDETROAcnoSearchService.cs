/*
 * Fetches fund account numbers for a code-search control from the cost-account web service. It
 * also offers a detail dialog whose chosen account number and saver name are written back into the
 * control.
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
	/// 자금계정번호 검색 서비스
	/// </summary>
	public class JALDETROAcnoSearchService : ICodeSearchService
	{
		public JaldetroAfundAcSchCondiVO srchCondiVO { get; set; }

		public IEnumerable SearchByCode(string code)
		{
			if (null == srchCondiVO)
			{
				srchCondiVO = new JaldetroAfundAcSchCondiVO();
			}
			// The typed code is not put into the condition. Whatever srchCondiVO holds is sent as
			// it is, which is an empty condition when it has just been created, and SearchByName
			// behaves the same way.
			return Search(srchCondiVO);
		}

		public IEnumerable SearchByName(string name)
		{
			if (null == srchCondiVO)
			{
				srchCondiVO = new JaldetroAfundAcSchCondiVO();
			}
			return Search(srchCondiVO);
		}

		private IEnumerable Search(object vo)
		{
			JALDETRO.UIFramework.Communication.BehaviorParameterT lo_BPt = new JALDETRO.UIFramework.Communication.BehaviorParameterT();
			using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetExtendedProxy<BCAPCostAcMngtWSPortTypeClient_Extended>("BCAP.CostAcMngtWS", null, lo_BPt, new WaitMessageBox()))
			{
				return proxy.retrieveJaldetroAfundAcList(vo as JaldetroAfundAcSchCondiVO);
			}
		}

		public void searchDetail(TaskView obj, CommonSearchControl srchCtrl)
		{
			string viewKey = srchCtrl.DetailSearchViewKey;

			DialogParameter param = new DialogParameter();
			// The control's service must be a JALDETROAcnoSearchService, or this cast yields null
			// before the try block.
			JaldetroAfundAcSchCondiVO vo = (srchCtrl.CodeSearchService as JALDETROAcnoSearchService).srchCondiVO;
			// The dialog gets an empty input table, so it opens without a preset search value.
			Hashtable ht = new Hashtable();
			param.Width = 800;
			param.Height = 700;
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
						// The selected account number and saver name fill the control, and
						// Convert.ToString turns a missing key into an empty string.
						srchCtrl.CodeValue = Convert.ToString(pt["depoWonAfundAcno"]);
						srchCtrl.NameValue = Convert.ToString(pt["saverNm"]);
					}
				}
			}
			catch (NullReferenceException)
			{
			}
		}
	}
}
