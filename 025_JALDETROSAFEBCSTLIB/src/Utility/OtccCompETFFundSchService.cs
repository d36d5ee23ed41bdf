/*
 * Provides code and name lookups through retrieveCompETFInfoList for one account, which is
 * identified by the three account fields given at construction. Each search opens its own proxy
 * and sends those account fields together with either the typed code or the typed name. It returns
 * the result array. A service failure is shown in a message box and yields null instead of an
 * exception, so callers must accept a null result.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;



namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    using JALDETRO.UIFramework.Communication;
    using OTCC = JALDETRO.SAFE.BCS.TLIB.OTCC;
    using JALDETRO.UIFramework.UI.Controls;
    using System.Collections;

    public class OtccCompETFFundSchService : ICodeSearchService
    {
        public string FundCd
        {
            get;
            set;
        }
        public string FundNm
        {
            get;
            set;
        }
        public string acopno = string.Empty;
        public string acopseq = string.Empty;
        public string accacd = string.Empty;

        /// <summary>
        /// This is the owner of the error message box; it stays null when the constructor without a
        /// view is used.
        /// </summary>
        public TaskView View = null;


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sFundCd">FundCd 코드</param>
        /// <param name="sFundNm">FundNm</param>
        public OtccCompETFFundSchService(string sFundCd, string sFundNm, string sAcopno, string sAcopseq, string sAccacd)
        {
            this.FundCd = sFundCd;
            this.FundNm = sFundNm;
            this.acopno = sAcopno;
            this.acopseq = sAcopseq;
            this.accacd = sAccacd;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view">taskview</param>
        /// <param name="sFundCd">FundCd 코드</param>
        /// <param name="sFundNm">FundNm</param>
        public OtccCompETFFundSchService(TaskView view, string sFundCd, string sFundNm, string sAcopno, string sAcopseq, string sAccacd)
        {
            View = view;
            this.FundCd = sFundCd;
            this.FundNm = sFundNm;
            this.acopno = sAcopno;
            this.acopseq = sAcopseq;
            this.accacd = sAccacd;
        }


        #region ICodeSearchService Members
        /// <summary>
        /// Only fundCd is filled from the input, so this query filters on the typed code and the
        /// account fields; fundNm is not set here.
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            OTCC.OtccCmmSchWS.CompETFInfoListResultVO[] res = null;
            using (var tlib_proxy = EndpointFactory.GetProxy<OTCC.OtccCmmSchWS.OTCCOtccCmmSchWSPortTypeClient>("OTCC.OtccCmmSchWS"))
            {
                OTCC.OtccCmmSchWS.CompETFInfoListSchCondiVO condiVo = new OTCC.OtccCmmSchWS.CompETFInfoListSchCondiVO();
                condiVo.acopno = this.acopno;
                condiVo.acopseq = this.acopseq;
                condiVo.accacd = this.accacd;
                condiVo.fundCd = code;

                // The call is wrapped so that a service fault leaves res null while the using
                // block still disposes the proxy.
                try
                {
                    res = tlib_proxy.retrieveCompETFInfoList(condiVo);                    
                }
                catch (Exception ex)
                {
                    JaldetroMessageBox.Show(View, Options.OK, ex.Message);
                }
            }

            // The result is returned after the proxy is disposed; it is null when the call threw.
            return res;
        }

        /// <summary>
        /// This search mirrors SearchByCode but sends the typed text as fundNm instead of fundCd.
        /// </summary>
        public IEnumerable SearchByName(string name)
        {
            OTCC.OtccCmmSchWS.CompETFInfoListResultVO[] res = null;
            using (var tlib_proxy = EndpointFactory.GetProxy<OTCC.OtccCmmSchWS.OTCCOtccCmmSchWSPortTypeClient>("OTCC.OtccCmmSchWS"))
            {
                OTCC.OtccCmmSchWS.CompETFInfoListSchCondiVO condiVo = new OTCC.OtccCmmSchWS.CompETFInfoListSchCondiVO();

                condiVo.acopno = this.acopno;
                condiVo.acopseq = this.acopseq;
                condiVo.accacd = this.accacd;
                condiVo.fundNm = name;

                try
                {
                    res = tlib_proxy.retrieveCompETFInfoList(condiVo);
                }
                catch (Exception ex)
                {
                    JaldetroMessageBox.Show(View, Options.OK, ex.Message);
                }
            }

            return res;
        }
        #endregion
    }
}
