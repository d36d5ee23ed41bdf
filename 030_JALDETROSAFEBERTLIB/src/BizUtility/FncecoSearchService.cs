/*
 * Looks up broker records through the RMDM.FncecoSchWS web service for a code-search control,
 * either by a number or by a name. Both search methods fill one shared condition object,
 * srchCondiVO, which is created on first use if none was assigned. They then pass it to Search,
 * which opens a service proxy for that single call. Blank input returns an empty list without
 * contacting the service. When the condition's custno is set, the input is also split into parts:
 * on '-' for numbers and on ',' for names.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;

using JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS;

namespace JALDETRO.SAFE.BER.TLIB.BizUtility
{
    /// <summary>
    /// 근저당변경,등기연계 중개인 통합조회 검색서비스
    /// </summary>
    public class FncecoSearchService : ICodeSearchService
    {
        /// <summary>
        /// Search type copied into each request; when it is null or empty the request is sent with
        /// "CONTROL" instead.
        /// </summary>
        private string _schType;
        public string schType
        {
            get { return _schType; }
            set { _schType = value; }
        }

        /// <summary>
        /// Condition object reused by every search. Each call overwrites the number, name, paging
        /// and type fields, while custno and any other fields set by the caller are kept between
        /// calls.
        /// </summary>
        private FncecoSchCondiVO _srchCondiVO;
        public FncecoSchCondiVO srchCondiVO
        {
            get
            {
                return _srchCondiVO;
            }

            set
            {
                _srchCondiVO = value;
            }
        }

        //공인중개인번호(01-1-141700-2013-00001YH) : 소속공인중개인 번호 조회
        public IEnumerable SearchByCode(string code)
        {
            if (null == srchCondiVO)
            {
                srchCondiVO = new FncecoSchCondiVO();
            }
            if (string.IsNullOrEmpty(code))
            {
                return new BindingList<FncecoMoffiBroInfoVO>();
            }
            else
            {
                // Clearing the name leaves the number as the only search text, and every search
                // asks for the first page of up to 100 rows.
                srchCondiVO.fncecoNm = "";
                srchCondiVO.fncecoNo = code;
                srchCondiVO.page = 1;
                srchCondiVO.pageSize = 100;

                //미등록건은 아래 값 요청하지 않는다.
                if (!string.IsNullOrEmpty(srchCondiVO.custno))
                {
                    // Reached only when custno is set; the four split fields are reset first so
                    // values from a previous number or name search do not carry over.
                    srchCondiVO.fncecoMofno = "";
                    srchCondiVO.fncecoBrono = "";
                    srchCondiVO.fncecoMoffiNm = "";
                    srchCondiVO.fncecoBroNm = "";

                    // A dash after the first character splits the code: "AB-12-9" gives
                    // fncecoMofno "AB" and fncecoBrono "12", and later parts are dropped. A code
                    // with no dash, or one starting with '-', is sent whole as fncecoMofno.
                    if (code.IndexOf('-') > 0)
                    {
                        string[] c = code.Split('-');
                        srchCondiVO.fncecoMofno = c[0];
                        srchCondiVO.fncecoBrono = c[1];
                    }
                    else
                    {
                        srchCondiVO.fncecoMofno = code;
                        srchCondiVO.fncecoBrono = "";
                    }
                }

                if (string.IsNullOrEmpty(schType))
                {
                    srchCondiVO.schType = "CONTROL";
                }
                else
                {
                    srchCondiVO.schType = schType;
                }

                return Search(srchCondiVO);
            }
        }

        //성명(홍길동,김중개) : 소속공인중개사명 -> 공인중개사명 조회
        public IEnumerable SearchByName(string name)
        {
            if (null == srchCondiVO)
            {
                srchCondiVO = new FncecoSchCondiVO();
            }
            if (string.IsNullOrEmpty(name))
            {
                return new BindingList<FncecoMoffiBroInfoVO>();
            }
            else
            {
                srchCondiVO.fncecoNo = "";
                srchCondiVO.fncecoNm = name;
                srchCondiVO.page = 1;
                srchCondiVO.pageSize = 100;

                //미등록건은 아래 값 요청하지 않는다.
                if (!string.IsNullOrEmpty(srchCondiVO.custno))
                {
                    srchCondiVO.fncecoMofno = "";
                    srchCondiVO.fncecoBrono = "";
                    srchCondiVO.fncecoMoffiNm = "";
                    srchCondiVO.fncecoBroNm = "";

                    // Same split rule on a comma: "A,B" gives fncecoMoffiNm "A" and fncecoBroNm
                    // "B", while a single name is sent only as fncecoBroNm.
                    if (name.IndexOf(',') > 0)
                    {
                        string[] c = name.Split(',');
                        srchCondiVO.fncecoMoffiNm = c[0];
                        srchCondiVO.fncecoBroNm = c[1];
                    }
                    else
                    {
                        srchCondiVO.fncecoMoffiNm = "";
                        srchCondiVO.fncecoBroNm = name;
                    }
                }
                if (string.IsNullOrEmpty(schType))
                {
                    srchCondiVO.schType = "CONTROL";
                }
                else
                {
                    srchCondiVO.schType = schType;
                }

                return Search(srchCondiVO);
            }
        }

        /// <summary>
        /// 검색조건으로 중개인정보 조회
        /// </summary>
        /// <param name="vo">검색조건</param>
        /// <returns>중개인정보</returns>
        private IEnumerable Search(object vo)
        {
            // A new proxy is fetched for each call and disposed by the using block once the result
            // has been returned.
            using (RMDMFncecoSchWSPortTypeClient cl = EndpointFactory.GetProxy<RMDMFncecoSchWSPortTypeClient>("RMDM.FncecoSchWS"))
            {
                return cl.retrieveFncecoInfo(vo as FncecoSchCondiVO);
            }
        }
    }
}
