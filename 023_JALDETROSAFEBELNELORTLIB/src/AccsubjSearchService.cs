/*
 * Looks up account subjects for a code-search control. The code and name entry points both pass
 * the typed text unchanged to one web-service call, so the two searches send the same request.
 */
using JALDETRO.UIFramework.UI.Controls;
using System.Collections;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS;

namespace JALDETRO.SAFE.BELNELOR.TLIB
{
	public class AccsubjSearchService : ICodeSearchService
	{
		public IEnumerable SearchByCode(string code)
		{
			return Search(code);
		}

		public IEnumerable SearchByName(string name)
		{
			return Search(name);
		}

		/// <summary>
		/// 계정과목 조회
		/// </summary>
		/// <param name="vo"></param>
		/// <returns></returns>
		private IEnumerable Search(object vo)
		{
			JALDETRO.UIFramework.Communication.BehaviorParameterT lo_BPt = new JALDETRO.UIFramework.Communication.BehaviorParameterT();
			using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetExtendedProxy<BCAPBizfnFeeCdMngtWSPortTypeClient_Extended>("BCAP.BizfnFeeCdMngtWS", null, lo_BPt, new WaitMessageBox()))
			{
				// The argument is cast back to string. The proxy is disposed when the using block
				// exits, after the call has produced the list.
				return proxy.retrieveAccsubjList(vo as string);
			}
		}
	}
}
