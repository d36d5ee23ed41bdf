/*
 * Looks up ETF items through the OTCC common search web service, either by ISIN code or by
 * security name, for a code-search popup. The constructors only copy the account and
 * management-company fields into public state. SearchByCode and SearchByName each copy that state
 * into a new CompETFInfoListSchCondiVO, set one search key, and call retrieveCompETFInfoList on a
 * proxy obtained for that call alone. The second management-company triple stays string.Empty
 * unless one of the eleven- or twelve-argument constructors is used, and View stays null unless a
 * TaskView is passed. A failed call shows the exception message and yields null instead of a
 * result array.
 */
using System;
using System.Windows;
using System.ServiceModel;
using System.Collections;
using System.Collections.Generic;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;

using JALDETRO.SAFE.BCS.TLIB.OTCC.OtccCmmSchWS;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// 장외CBO공통조회 
    /// </summary>
    public class OtccCompETFIsinSchService : ICodeSearchService
    {
        #region 입력 조건 설정

		public string Isin { get; set; }
        public string SecnNm { get; set; }

        public string acopno = string.Empty;
        public string acopseq = string.Empty;
        public string accacd = string.Empty;
        public string mngcoAcopno = string.Empty;
        public string mngcoAcopseq = string.Empty;
        public string mngcoAccacd = string.Empty;
        /// <summary>
        /// The empty-string initial values matter for these three second-company fields, because
        /// the eight- and nine-argument constructors never assign them.
        /// </summary>
        public string mngcoAcopno2 = string.Empty;
        public string mngcoAcopseq2 = string.Empty;
        public string mngcoAccacd2 = string.Empty;

        /// <summary>
        /// Parent passed to the error message box; it is null when a constructor without a TaskView
        /// was used.
        /// </summary>
        public TaskView View = null;

        public OtccCompETFIsinSchService(string sIsin, string sSecnNm, string sAcopno, string sAcopseq, string sAccacd, string sMngcoAcopno, string sMngcoAcopseq, string sMngcoAccacd)
        {
            Isin = sIsin;
            SecnNm = sSecnNm;
            acopno = sAcopno;
            acopseq = sAcopseq;
            accacd = sAccacd;
            mngcoAcopno = sMngcoAcopno;
            mngcoAcopseq = sMngcoAcopseq;
            mngcoAccacd = sMngcoAccacd;
        }

        /// <summary>
        /// Same as the eight-argument form, plus the second management-company triple, which
        /// otherwise keeps its empty initial value.
        /// </summary>
        public OtccCompETFIsinSchService(string sIsin, string sSecnNm, string sAcopno, string sAcopseq, string sAccacd, string sMngcoAcopno, string sMngcoAcopseq, string sMngcoAccacd, string sMngcoAcopno2, string sMngcoAcopseq2, string sMngcoAccacd2)
        {
            Isin = sIsin;
            SecnNm = sSecnNm;
            acopno = sAcopno;
            acopseq = sAcopseq;
            accacd = sAccacd;
            mngcoAcopno = sMngcoAcopno;
            mngcoAcopseq = sMngcoAcopseq;
            mngcoAccacd = sMngcoAccacd;
            mngcoAcopno2 = sMngcoAcopno2;
            mngcoAcopseq2 = sMngcoAcopseq2;
            mngcoAccacd2 = sMngcoAccacd2;
        }

        /// <summary>
        /// The account fields are copied as given, so a null argument reaches the search condition
        /// as null rather than as an empty string.
        /// </summary>
        public OtccCompETFIsinSchService(TaskView view, string sIsin, string sSecnNm, string sAcopno, string sAcopseq, string sAccacd, string sMngcoAcopno, string sMngcoAcopseq, string sMngcoAccacd)
        {
            View = view;
            Isin = sIsin;
            SecnNm = sSecnNm;
            acopno = sAcopno;
            acopseq = sAcopseq;
            accacd = sAccacd;
            mngcoAcopno = sMngcoAcopno;
            mngcoAcopseq = sMngcoAcopseq;
            mngcoAccacd = sMngcoAccacd;
        }

        public OtccCompETFIsinSchService(TaskView view, string sIsin, string sSecnNm, string sAcopno, string sAcopseq, string sAccacd, string sMngcoAcopno, string sMngcoAcopseq, string sMngcoAccacd, string sMngcoAcopno2, string sMngcoAcopseq2, string sMngcoAccacd2)
        {
            View = view;
            Isin = sIsin;
            SecnNm = sSecnNm;
            acopno = sAcopno;
            acopseq = sAcopseq;
            accacd = sAccacd;
            mngcoAcopno = sMngcoAcopno;
            mngcoAcopseq = sMngcoAcopseq;
            mngcoAccacd = sMngcoAccacd;
            mngcoAcopno2 = sMngcoAcopno2;
            mngcoAcopseq2 = sMngcoAcopseq2;
            mngcoAccacd2 = sMngcoAccacd2;
        }
        #endregion

        #region 코드조회 버튼클릭시 서비스 호출
        public IEnumerable SearchByCode(string code)
        {
            CompETFInfoListResultVO[] result = null;

            // A new proxy is created for every search and disposed in the finally block, so no
            // connection is kept between searches.
            OTCCOtccCmmSchWSPortTypeClient proxy = EndpointFactory.GetProxy<OTCCOtccCmmSchWSPortTypeClient>("OTCC.OtccCmmSchWS");
            
            try
            {
                // Every account field is copied on each call, so changing the public fields after
                // construction affects the next search.
                CompETFInfoListSchCondiVO inVO = new CompETFInfoListSchCondiVO();
                inVO.acopno = acopno;
                inVO.acopseq = acopseq;
                inVO.accacd = accacd;
                inVO.mngcoAcopno = mngcoAcopno;
                inVO.mngcoAcopseq = mngcoAcopseq;
                inVO.mngcoAccacd = mngcoAccacd;
                inVO.mngcoAcopno2 = mngcoAcopno2;
                inVO.mngcoAcopseq2 = mngcoAcopseq2;
                inVO.mngcoAccacd2 = mngcoAccacd2;
                // This path fills only isin and never assigns secnNm in the condition.
                inVO.isin = code;

                try
                {
                    result = proxy.retrieveCompETFInfoList(inVO);
                }
                catch (System.Exception e)
                {
                    // On any exception the message is shown and null is returned; the enclosing
                    // finally still runs on this early return, so the proxy is disposed.
                    JaldetroMessageBox.Show(View, e.Message);
                    return null;
                }
                

            }
            finally
            {
                // The IDisposable cast disposes the proxy whether the call succeeded, failed or
                // returned early.
                if (proxy != null) ((IDisposable)proxy).Dispose();
            }

            return result;
        }
        #endregion

        #region 명칭조회 버튼클릭시 서비스 호출
        public IEnumerable SearchByName(string name)
        {
            CompETFInfoListResultVO[] result = null;

            OTCCOtccCmmSchWSPortTypeClient proxy = EndpointFactory.GetProxy<OTCCOtccCmmSchWSPortTypeClient>("OTCC.OtccCmmSchWS");
            try
            {
                CompETFInfoListSchCondiVO inVO = new CompETFInfoListSchCondiVO();
                inVO.acopno = acopno;
                inVO.acopseq = acopseq;
                inVO.accacd = accacd;
                inVO.mngcoAcopno = mngcoAcopno;
                inVO.mngcoAcopseq = mngcoAcopseq;
                inVO.mngcoAccacd = mngcoAccacd;
                inVO.mngcoAcopno2 = mngcoAcopno2;
                inVO.mngcoAcopseq2 = mngcoAcopseq2;
                inVO.mngcoAccacd2 = mngcoAccacd2;
                // This mirrors SearchByCode but sets secnNm instead of isin, and isin is left
                // unassigned.
                inVO.secnNm = name;

                try
                {
                    result = proxy.retrieveCompETFInfoList(inVO);
                }
                catch (System.Exception e)
                {
                    JaldetroMessageBox.Show(View, e.Message);
                    return null;
                }

                // Returning inside the try still runs the finally block, so the proxy is disposed
                // before the result reaches the caller.
                return result;

            }
            finally
            {
                if (proxy != null) ((IDisposable)proxy).Dispose();
            }
        }
        #endregion
    }
}
