/*
 * Serves zip code and dong name lookups through retrieveZipAddr on the RMDM.ZipMngtWS endpoint.
 * SearchByCode and SearchByName fill one field of srchCondiVO, blank the other and pass it to
 * Search. Unlike the organisation search services, nothing is reset after the call, so the last
 * keyword stays on srchCondiVO until the next search overwrites it.
 */
#region NameSpace

using System;
using System.Collections.Generic;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BIS.TLIB.RMDM.ZipMngtWS;


#endregion

namespace JALDETRO.SAFE.BIS.TLIB.UserControl
{

    #region ZipSearchService
    /// <summary>
    /// RMDM-주소Search service class | 출력용(우편번호,동이름,번지,주소출처)으로 파라미터 전달
    /// </summary>
    public class ZipMngtSearchService : ICodeSearchService
    {
        private String _zipCd;
        private String _dongNm;
        private ZipSearchCondiVO _srchCondiVO;

        public String zipCd
        {
            get { return this._zipCd; }
            set { this._zipCd = value; }
        }

        public String dongNm
        {
            get { return this._dongNm; }
            set { this._dongNm = value; }
        }

        /// <summary>
        /// May be set by the caller to preset other conditions; a null value is replaced by a new
        /// object on the first search.
        /// </summary>
        public ZipSearchCondiVO srchCondiVO
        {
            get { return this._srchCondiVO; }
            set { this._srchCondiVO = value; }
        }

        public System.Collections.IEnumerable SearchByCode(string code)
        {
            if (null == srchCondiVO)
            {
                srchCondiVO = new ZipSearchCondiVO();
            }

            srchCondiVO.zipCd = code;
            srchCondiVO.dongNm = "";

            return Search(srchCondiVO);
        }

        public System.Collections.IEnumerable SearchByName(string name)
        {
            if (null == srchCondiVO) srchCondiVO = new ZipSearchCondiVO();
            srchCondiVO.dongNm = name;
            srchCondiVO.zipCd = "";

            return Search(srchCondiVO);
        }


        /// <summary>
        /// The proxy is disposed when the using block ends.
        /// </summary>
        private System.Collections.IEnumerable Search(object vo)
        {
            using (var proxy = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<RMDMZipMngtWSPortTypeClient>("RMDM.ZipMngtWS"))
            {
                return proxy.retrieveZipAddr(vo as ZipSearchCondiVO);
            }
        }
    }
    #endregion
}
