using System.Collections.Generic;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BIS.TLIB.ISMG.SecucoBroRegiWS;
using System.Collections;

namespace JALDETRO.SAFE.BIS.TLIB.UserControl
{
    /// <summary>
    /// 증권사 조회용 Service 클래스
    /// </summary>
    public class SecucoBroSearchService : ICodeSearchService
    {
        private string _acopno;
        public string acopno
        {
            get
            {
                return _acopno;
            }

            set
            {
                _acopno = value;
            }
        }
        // 증권사 검색 VO
        private ISMG.SecucoBroRegiWS.SecucoBroInfoVO _srchCondiVO;

        public ISMG.SecucoBroRegiWS.SecucoBroInfoVO srchCondiVO
        {
            get { return _srchCondiVO; }
            set { _srchCondiVO = value; }
        }

        /// <summary>
        /// 전달 받은 값을 기준으로 증권사 코드로 검색
        /// </summary>
        /// <param name="code">검색할 증권사 코드</param>
        /// <returns>증권사 리스트</returns>
        public IEnumerable SearchByCode(string code)
        {
            // A new VO per call means only this search's field plus the branch filter acopno are
            // sent; acopno is null unless a caller sets it first.
            srchCondiVO = new ISMG.SecucoBroRegiWS.SecucoBroInfoVO();
            srchCondiVO.secucoBrono = code;
            srchCondiVO.acopno = acopno;

            return Search(srchCondiVO);
        }

        /// <summary>
        /// 전달 받은 값을 기준으로 증권사 명으로 검색
        /// </summary>
        /// <param name="name">검색할 증권사 명</param>
        /// <returns>증권사 리스트</returns>
        public IEnumerable SearchByName(string name)
        {
            srchCondiVO = new ISMG.SecucoBroRegiWS.SecucoBroInfoVO();
            srchCondiVO.secucoBroNm = name;
            srchCondiVO.acopno = acopno;

            return Search(srchCondiVO);
        }

        /// <summary>
        /// 실제 증권사를 검색하는 부분
        /// </summary>
        /// <param name="vo">증권사 검색 VO</param>
        /// <returns>증권사 리스트</returns>
        private IEnumerable Search(object vo)
        {
            // The service result is returned before the proxy is disposed.
            using (SMGSecucoBroRegiWSPortTypeClient ctx = EndpointFactory.GetProxy<SMGSecucoBroRegiWSPortTypeClient>("ISMG.SecucoBroRegiWS"))
            {
                // 증권사 VO 생성
                SecucoBroInfoVO searchVO = vo as SecucoBroInfoVO;

                // 실제 서비스를 호출하고 증권사 리스트 반환
                return ctx.retrieveSecucoBro(searchVO);
            }//end of using
        }
    }
}
