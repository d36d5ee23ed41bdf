/*
 * Code search service that looks up transactions through MKST.FncstkTaxxmAndFncstkMngtWS, by
 * number or by name, for the account set in AcopNo and AcopSeq. Each search returns that call's
 * rows and also adds them to ResponseVoCollection, so the collection holds results from every
 * search since it was created or replaced.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Practices.ServiceLocation;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BSS.TLIB.MKST.FncstkTaxxmAndFncstkMngtWS;
using JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;
using System.ComponentModel;

namespace JALDETRO.SAFE.BSS.TLIB.UserControl
{
    /// <summary>
    /// AcopNo and AcopSeq must be set before searching, because both searches build the partner key
    /// from them.
    /// </summary>
    public class NotxTrsacSearchService : ICodeSearchService
    {
        // 조회 결과를 누적하는 BindingList<T> 형태의 컬렉션
        #region ResponseVoCollection

        private IList<NotxTrsacSchResultJVO> responseVoCollection = new BindingList<NotxTrsacSchResultJVO>();
        /// <summary>
        /// Nothing here clears the collection; a caller that wants only fresh results must assign a
        /// new list.
        /// </summary>
        public IList<NotxTrsacSchResultJVO> ResponseVoCollection
        {
            get
            {
                return responseVoCollection;
            }
            set {
                responseVoCollection = value;
            }
        }
        #endregion

        #region 기본 생성자
        /// <summary>
        /// 기본 생성자
        /// </summary>
        public NotxTrsacSearchService()
        {
        }
        #endregion

        #region Account 정보

        private int acopNo ;
        private string acopSeq;

        public int AcopNo
        {
            get { return acopNo; }
            set { acopNo = value; }
        }

        public string AcopSeq
        {
            get { return acopSeq; }
            set { acopSeq = value; }
        }

        #endregion

        #region CodeSearchService 인터페이스 구현

        /// <summary>
        /// 코드로 조회한다.
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            NotxTrsacSchResultJVO[] responseVO = null;
            NotxTrsacSchCondiVO requestVo = new NotxTrsacSchCondiVO();
            requestVo.trsacNo = code;
            // For example, AcopNo 123 and AcopSeq "01" give partr "12301". An unset AcopSeq adds
            // nothing, so partr is just the number.
            requestVo.partr = Convert.ToString(AcopNo) + AcopSeq;
            // Both searches send the same trsacSchCondi value and differ only in whether trsacNo
            // or trsacNm is set.
            requestVo.trsacSchCondi = "0하";

            MKSTFncstkTaxxmAndFncstkMngtWSPortTypeClient proxy = EndpointFactory.GetProxy<MKSTFncstkTaxxmAndFncstkMngtWSPortTypeClient>("MKST.FncstkTaxxmAndFncstkMngtWS");
            try
            {
                responseVO = proxy.retrieveNotxTrsac(requestVo);

                // The same array is stored in the collection and returned, so the caller sees only
                // this call's rows while the collection keeps the earlier ones.
                ResponseVoCollection.AddRange(responseVO);
            }
            finally
            {
                // The proxy is disposed even when the call throws, and the exception then
                // propagates to the caller.
                if (proxy != null) ((IDisposable)proxy).Dispose();
            }
            return responseVO;

        }

        /// <summary>
        /// 성명/명칭으로 조회한다.
        /// </summary>
        public IEnumerable SearchByName(string name)
        {
            NotxTrsacSchResultJVO[] responseVO = null;
            NotxTrsacSchCondiVO requestVo = new NotxTrsacSchCondiVO();
            // Differs from SearchByCode only in setting trsacNm instead of trsacNo.
            requestVo.trsacNm = name;
            requestVo.partr = Convert.ToString(AcopNo) + AcopSeq;
            requestVo.trsacSchCondi = "0하";

            MKSTFncstkTaxxmAndFncstkMngtWSPortTypeClient proxy = EndpointFactory.GetProxy<MKSTFncstkTaxxmAndFncstkMngtWSPortTypeClient>("MKST.FncstkTaxxmAndFncstkMngtWS");
            try
            {
                responseVO = proxy.retrieveNotxTrsac(requestVo);

                ResponseVoCollection.AddRange(responseVO);
            }
            finally
            {
                if (proxy != null) ((IDisposable)proxy).Dispose();
            }
            return responseVO;
        }

        #endregion
    }
}
