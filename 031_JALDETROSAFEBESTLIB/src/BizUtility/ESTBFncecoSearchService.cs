/*
 * Looks up financial institution branches through the ESTB.EstbCmnWS service. SearchByCode and
 * SearchByName fill the one condition object kept in srchCondiVO, creating it on first use, and
 * pass it to Search. Search opens a proxy for that single call and returns the result array. The
 * object is reused and changed in place, so if a caller assigns srchCondiVO, each search
 * overwrites its four filter fields and paging.
 */
using System;
using System.Collections;
using JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BES.TLIB.BizUtility
{
	/// <summary>
	/// 예탁원 금융기관 검색 서비스
	/// </summary>
	public class ESTBFncecoSearchService : ICodeSearchService 
	{
		private string _schType;
		public  string schType
		{
			get { return _schType; }
			set { _schType = value; }
		}

        /// <summary>
        /// Condition object shared by both search methods; any field the searches do not reset
        /// keeps whatever a caller set on it.
        /// </summary>
        private ESTBFncecoSchCondiVO _srchCondiVO;
        public ESTBFncecoSchCondiVO srchCondiVO
        {
            get { return _srchCondiVO; }
            set { _srchCondiVO = value; }
        }

		/// <summary>
		/// 코드로 금융기관(지점) 검색
		/// </summary>
		/// <param name="code">금융기관 코드</param>
		/// <returns></returns>
		public IEnumerable SearchByCode(string code)
		{
            if (null == srchCondiVO)
            {
                srchCondiVO = new ESTBFncecoSchCondiVO();
            }
            // All four filters are cleared first so that a value left by an earlier name search
            // cannot narrow a code search.
            srchCondiVO.fncecoNo = "";
            srchCondiVO.fncecoNm = "";
			srchCondiVO.fncecoBrono = code;
            srchCondiVO.fncecoBroNm = "";
            srchCondiVO.page = 1;
            srchCondiVO.pageSize = 100;

            return Search(srchCondiVO);
		}


		/// <summary>
		/// 명칭으로 금융기관(지점) 검색
		/// </summary>
		/// <param name="name">금융기관 명칭</param>
		/// <returns></returns>
		public IEnumerable SearchByName(string name)
		{
            if (null == srchCondiVO)
            {
                srchCondiVO = new ESTBFncecoSchCondiVO();
            }
            srchCondiVO.fncecoNo = "";
            srchCondiVO.fncecoNm = "";
            srchCondiVO.fncecoBrono = "";
            srchCondiVO.fncecoBroNm = name;
            srchCondiVO.page = 1;
			srchCondiVO.pageSize = 100;

            return Search(srchCondiVO);
		}


		/// <summary>
		/// 코드, 금융기관명으로 금융기관(지점) 검색
		/// </summary>
		/// <param name="vo"></param>
		/// <returns></returns>
		public IEnumerable Search(object vo)
		{            
            using (ESTBEstbCmnWSPortTypeClient proxy = EndpointFactory.GetProxy<ESTBEstbCmnWSPortTypeClient>("ESTB.EstbCmnWS"))
			{
				try
				{
                    // The argument is cast with as, so anything other than an ESTBFncecoSchCondiVO
                    // is sent as null.
                    ESTBFncecoMoffiBroInfoVO[] ret = proxy.retrieveFncecoInfo(vo as ESTBFncecoSchCondiVO);
					if(ret != null) return ret;
					
					throw new System.Exception("금융기관 지점 조회시 에러가 발생하였습니다. 관리자에게 문의하시기 바랍니다.");
				}
				catch (System.Exception)
				{
					// Every failure inside the try, including the null-result throw above, reaches
					// the caller as this one message.
					throw new System.Exception("금융기관 지점 조회시 에러가 발생하였습니다. 관리자에게 문의하시기 바랍니다.");
				}
			}
		}

	}
}
