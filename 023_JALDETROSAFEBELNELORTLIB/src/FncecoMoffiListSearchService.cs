using System.Collections;
using JALDETRO.UIFramework.UI.Controls;


namespace JALDETRO.SAFE.BELNELOR.TLIB
{
	/// <summary>
	/// 펌뱅킹 수납이체 조회 : 소속사별 집괄기관 권한에 의해 결정
	/// </summary>
	public class FncecoMoffiListSearchService : ICodeSearchService
	{
		/// <summary>
		/// 펌뱅킹 수납이체 조회
		/// </summary>
		/// <param name="code">권한 id</param>
		/// <returns></returns>
		public IEnumerable SearchByCode(string code)
		{
			// Code and name searches send the same text, so both behave alike.
			return Search(code);
		}

		/// <summary>
		/// 펌뱅킹 수납이체 조회
		/// </summary>
		/// <param name="name">권한 id</param>
		/// <returns></returns>
		public IEnumerable SearchByName(string name)
		{
			return Search(name);
		}

		/// <summary>
		/// 서비스 요청
		/// </summary>
		/// <param name="req"></param>
		/// <returns></returns>
		private IEnumerable Search(string req)
		{
			JALDETRO.UIFramework.Communication.BehaviorParameterT lo_BPt = new JALDETRO.UIFramework.Communication.BehaviorParameterT();
			// The proxy is disposed when the using block ends, so the result must be fully
			// returned by the call inside it.
			using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetExtendedProxy<COMNFirmbankingWSPortTypeClient_Extended>("COMN.FirmbankingWS", null, lo_BPt, new WaitMessageBox()))
			{
				return proxy.retrieveFncecoMoffiList(req);
			}
		}
	}
}
