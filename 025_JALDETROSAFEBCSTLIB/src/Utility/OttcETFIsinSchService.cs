/*
 * Provides code and name lookups through retrieveOvsETFSecnInfoList for a given standard date.
 * Each search opens its own proxy and sends either the typed ISIN or the typed name together with
 * StdDt. It returns the result array. Faults are shown in a message box owned by View and produce
 * a null result instead of an exception.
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

    public class OttcETFIsinSchService : ICodeSearchService
    {
        public string Isin
        {
            get;
            set;
        }
        public string SecnNm
        {
            get;
            set;
        }
        public string StdDt
        {
            get;
            set;
        }
        
        /// <summary>
        /// This is the owner of the error message box; it stays null when the constructor without a
        /// view is used.
        /// </summary>
        public TaskView View = null;


        /// <summary>
        /// Constructor
        /// </summary>
        public OttcETFIsinSchService(string sIsin, string sSecnNm, string sStdDt)
        {
            Isin = sIsin;
            SecnNm = sSecnNm;
            StdDt = sStdDt;
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view">taskview</param>
        public OttcETFIsinSchService(TaskView view, string sIsin, string sSecnNm, string sStdDt)
        {
            View = view;
            Isin = sIsin;
            SecnNm = sSecnNm;
            StdDt = sStdDt;
        }


        #region ICodeSearchService Members
        /// <summary>
        /// The typed code goes into isin. Of the three properties, only StdDt is sent.
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            OTCC.OtccCmmSchWS.AskOvsETFDetailsVO[] res = null;
            using (var tlib_proxy = EndpointFactory.GetProxy<OTCC.OtccCmmSchWS.OTCCOtccCmmSchWSPortTypeClient>("OTCC.OtccCmmSchWS"))
            {
                OTCC.OtccCmmSchWS.OvsETFSecnVO condiVo = new OTCC.OtccCmmSchWS.OvsETFSecnVO();

                condiVo.isin = code;
                // StdDt is read at call time, so changing the property between searches changes
                // the price date that is queried.
                condiVo.secnPriceStdDt = this.StdDt;

                try
                {
                    res = tlib_proxy.retrieveOvsETFSecnInfoList(condiVo);                    
                }
                catch (Exception ex)
                {
                    JaldetroMessageBox.Show(View, Options.OK, ex.Message);
                }
            }

            // This is null when the service call threw.
            return res;
        }

        /// <summary>
        /// The query is the same as in SearchByCode, except that the typed text is sent as secnNm.
        /// </summary>
        public IEnumerable SearchByName(string name)
        {
            OTCC.OtccCmmSchWS.AskOvsETFDetailsVO[] res = null;
            using (var tlib_proxy = EndpointFactory.GetProxy<OTCC.OtccCmmSchWS.OTCCOtccCmmSchWSPortTypeClient>("OTCC.OtccCmmSchWS"))
            {
                OTCC.OtccCmmSchWS.OvsETFSecnVO condiVo = new OTCC.OtccCmmSchWS.OvsETFSecnVO();

                condiVo.secnNm = name;
                condiVo.secnPriceStdDt = this.StdDt;

                try
                {
                    res = tlib_proxy.retrieveOvsETFSecnInfoList(condiVo);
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
