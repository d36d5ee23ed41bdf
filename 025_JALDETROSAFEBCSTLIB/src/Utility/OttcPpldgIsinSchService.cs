/*
 * Looks up ISIN lists for the contract OtcdclNo and chooses among four web operations by margin
 * type and by which account fields are set. Each constructor fills a different subset of the
 * contract, SecnTpcd, MarginType and the Moggr and Colater account fields. Anything not passed
 * keeps its default, so MarginType is 0 unless it is given. Both searches copy these properties
 * into one condition object, pick the operation and return its result. On a service fault they
 * show a message box and return null.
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

    public class OttcPpldgIsinSchService : ICodeSearchService
    {
        /// <summary>
        /// The contract number is copied into every query, whichever constructor was used.
        /// </summary>
        public string OtcdclNo
        {
            get;
            set;
        }
        public string SecnTpcd
        {
            get;
            set;
        }
        /// <summary>
        /// 약정소분류코드
        /// </summary>
        public int MarginType
        {
            // The values 1 and 2 select the margin operations in both searches. Any other value,
            // including the default 0, falls through to the choice based on account fields.
            get;
            set;
        }
        /// <summary>
        /// If both ColaterAcopno and MoggrAcopno are null or empty, the fallback branch calls
        /// ppldgSecn instead of retrieveIsin.
        /// </summary>
        public string ColaterAcopno
        {
            get;
            set;
        }
        public string ColaterAcopseq
        {
            get;
            set;
        }
        public string ColaterAccacd
        {
            get;
            set;
        }
        public string MoggrAcopno
        {
            get;
            set;
        }
        public string MoggrAcopseq
        {
            get;
            set;
        }
        public string MoggrAccacd
        {
            get;
            set;
        }

        /// <summary>
        /// 장외파생변경요청업무구분코드
        /// </summary>
        public string otcdclVarreqRacd
        {
            // This is set only by the constructor that also takes an ISIN, and only SearchByName
            // sends it.
            get;
            set;
        }

        public DataGrid Grid = null;
        /// <summary>
        /// This is the owner of the error message box; it is null for the constructors without a
        /// view.
        /// </summary>
        public TaskView View = null;
        public string isin
        {
            get;
            set;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sOtcdclNo">장외파생상품번호</param>
        /// <param name="sSecnTpcd">유가증권종류코드</param>
        public OttcPpldgIsinSchService(string sOtcdclNo, string sSecnTpcd)
        {
            // MarginType stays 0 and no account fields are set, so both searches reach ppldgSecn.
            this.OtcdclNo = sOtcdclNo;
            this.SecnTpcd = sSecnTpcd;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sOtcdclNo">장외파생상품번호</param>
        public OttcPpldgIsinSchService(string sOtcdclNo, string sMoggrAcopno, string sMoggrAcopseq, string sMoggrAccacd, string sColaterAcopno, string sColaterAcopseq, string sColaterAccacd)
        {
            // The account fields are set but MarginType stays 0, so the searches call retrieveIsin
            // unless both account numbers passed in are null or empty.
            this.OtcdclNo = sOtcdclNo;
            this.MoggrAcopno = sMoggrAcopno;
            this.MoggrAcopseq = sMoggrAcopseq;
            this.MoggrAccacd = sMoggrAccacd;
            this.ColaterAcopno = sColaterAcopno;
            this.ColaterAcopseq = sColaterAcopseq;
            this.ColaterAccacd = sColaterAccacd;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view">taskview</param>
        /// <param name="sOtcdclNo">장외파생상품번호</param>
        /// <param name="sSecnTpcd">유가증권종류코드</param>
        public OttcPpldgIsinSchService(TaskView view, string sOtcdclNo, string sSecnTpcd)
        {
            // This works like the two-argument constructor but also sets the owner for error
            // messages.
            View = view;
            this.OtcdclNo = sOtcdclNo;
            this.SecnTpcd = sSecnTpcd;
        }


        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view">taskview</param>
        /// <param name="sOtcdclNo">장외파생상품번호</param>
        /// <param name="sSecnTpcd">유가증권종류코드</param>
        public OttcPpldgIsinSchService(TaskView view, string sOtcdclNo, string sSecnTpcd, int sMarginType)
        {
            // Passing 1 or 2 sends searches to the margin operations. Because no account fields
            // are set, any other value leads to ppldgSecn.
            View = view;
            this.OtcdclNo = sOtcdclNo;
            this.SecnTpcd = sSecnTpcd;
            this.MarginType = sMarginType;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view">taskview</param>
        /// <param name="sOtcdclNo">장외파생상품번호</param>
        public OttcPpldgIsinSchService(TaskView view, string sOtcdclNo, string sMoggrAcopno, string sMoggrAcopseq, string sMoggrAccacd, string sColaterAcopno, string sColaterAcopseq, string sColaterAccacd)
        {
            // This works like the seven-argument constructor with a view added; SecnTpcd is left
            // unset.
            View = view;
            this.OtcdclNo = sOtcdclNo;
            this.MoggrAcopno = sMoggrAcopno;
            this.MoggrAcopseq = sMoggrAcopseq;
            this.MoggrAccacd = sMoggrAccacd;
            this.ColaterAcopno = sColaterAcopno;
            this.ColaterAcopseq = sColaterAcopseq;
            this.ColaterAccacd = sColaterAccacd;
        }

        public OttcPpldgIsinSchService(TaskView view, string sOtcdclNo, string sColaterAcopno, string sColaterAcopseq, string sColaterAccacd, string sOtcdclVarreqRacd, string sIsin, int sMarginType)
        {
            // Only the Colater account is given, so when the margin type is neither 1 nor 2 the
            // fallback uses retrieveIsin whenever ColaterAcopno is non-empty. SecnTpcd and the
            // Moggr fields stay unset.
            View = view;
            this.OtcdclNo = sOtcdclNo;
            this.ColaterAcopno = sColaterAcopno;
            this.ColaterAcopseq = sColaterAcopseq;
            this.ColaterAccacd = sColaterAccacd;
            this.otcdclVarreqRacd = sOtcdclVarreqRacd;
            this.isin = sIsin;
            this.MarginType = sMarginType;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view">taskview</param>
        /// <param name="sOtcdclNo">장외파생상품번호</param>
        /// <param name="sSecnTpcd">유가증권종류코드</param>
        /// <param name="sMarginType">약정소분류코드</param>
        public OttcPpldgIsinSchService(TaskView view, string sOtcdclNo, string sSecnTpcd, int sMarginType, string sMoggrAcopno, string sMoggrAcopseq, string sMoggrAccacd, string sColaterAcopno, string sColaterAcopseq, string sColaterAccacd)
        {
            // This sets every property that both searches read except otcdclVarreqRacd.
            View = view;
            this.OtcdclNo = sOtcdclNo;
            this.SecnTpcd = sSecnTpcd;
            this.MarginType = sMarginType;
            this.MoggrAcopno = sMoggrAcopno;
            this.MoggrAcopseq = sMoggrAcopseq;
            this.MoggrAccacd = sMoggrAccacd;
            this.ColaterAcopno = sColaterAcopno;
            this.ColaterAcopseq = sColaterAcopseq;
            this.ColaterAccacd = sColaterAccacd;
        }

        #region ICodeSearchService Members
        /// <summary>
        /// The query is built only from the properties set at construction, not from the argument.
        /// For example, MarginType 2 calls retrieveMarginMngtColatIsinList whatever the account
        /// fields hold.
        /// </summary>
        public IEnumerable SearchByCode(string code)
        {
            OTCC.OtccCmmSchWS.IsinSecnNmVo[] res = null;
            using (var tlib_proxy = EndpointFactory.GetProxy<OTCC.OtccCmmSchWS.OTCCOtccCmmSchWSPortTypeClient>("OTCC.OtccCmmSchWS"))
            {
                OTCC.OtccCmmSchWS.IsinSecnNmVo condiVo = new OTCC.OtccCmmSchWS.IsinSecnNmVo();
                condiVo.otcdclNo = this.OtcdclNo;
                condiVo.secnTpcd = this.SecnTpcd;
                condiVo.moggrAcopno = this.MoggrAcopno;
                condiVo.moggrAcopseq = this.MoggrAcopseq;
                condiVo.moggrAccacd = this.MoggrAccacd;
                condiVo.colaterAcopno = this.ColaterAcopno;
                condiVo.colaterAcopseq = this.ColaterAcopseq;
                condiVo.colaterAccacd = this.ColaterAccacd;

                try
                {
                    //위탁증거금납부담보종목 8,11번
                    if (1 == MarginType)
                    {
                        res = tlib_proxy.retrieveMarginPpldgIsin(condiVo);
                    }
                    //일반담보종목 10번
                    else if (2 == MarginType)
                    {
                        res = tlib_proxy.retrieveMarginMngtColatIsinList(condiVo);
                    }
                    else
                    {
                        // IsNullOrEmpty treats null and empty alike here, as SearchByName does.
                        if (string.IsNullOrEmpty(this.ColaterAcopno) && string.IsNullOrEmpty(this.MoggrAcopno))
                        {
                            // Worked case: the constructor that takes a view, OtcdclNo and
                            // SecnTpcd leaves MarginType at 0 and both account numbers null, so a
                            // search made with it lands here.
                            res = tlib_proxy.ppldgSecn(condiVo);
                        }
                        else
                        {
                            // This is reached when MarginType is neither 1 nor 2 and at least one
                            // of the Colater or Moggr account numbers is non-empty.
                            res = tlib_proxy.retrieveIsin(condiVo);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A fault leaves res null. The message box is shown, and the proxy is still
                    // disposed when the using block ends.
                    JaldetroMessageBox.Show(View, Options.OK, ex.Message);
                }
            }

            // The caller receives either the array from the chosen operation or null.
            return res;
        }

        /// <summary>
        /// Unlike SearchByCode this also sends otcdclVarreqRacd; it picks the web operation in the
        /// same way and ignores the name argument.
        /// </summary>
        public IEnumerable SearchByName(string name)
        {
            OTCC.OtccCmmSchWS.IsinSecnNmVo[] res = null;
            using (var tlib_proxy = EndpointFactory.GetProxy<OTCC.OtccCmmSchWS.OTCCOtccCmmSchWSPortTypeClient>("OTCC.OtccCmmSchWS"))
            {
                OTCC.OtccCmmSchWS.IsinSecnNmVo condiVo = new OTCC.OtccCmmSchWS.IsinSecnNmVo();
                condiVo.otcdclNo = this.OtcdclNo;
                condiVo.secnTpcd = this.SecnTpcd;
                condiVo.moggrAcopno = this.MoggrAcopno;
                condiVo.moggrAcopseq = this.MoggrAcopseq;
                condiVo.moggrAccacd = this.MoggrAccacd;
                condiVo.colaterAcopno = this.ColaterAcopno;
                condiVo.colaterAcopseq = this.ColaterAcopseq;
                condiVo.colaterAccacd = this.ColaterAccacd;
                condiVo.otcdclVarreqRacd = this.otcdclVarreqRacd;

                try
                {
                    //위탁증거금납부담보종목
                    if (1 == this.MarginType)
                    {
                        res = tlib_proxy.retrieveMarginPpldgIsin(condiVo);
                    }
                    //일반담보종목
                    else if (2 == this.MarginType)
                    {
                        res = tlib_proxy.retrieveMarginMngtColatIsinList(condiVo);
                    }
                    else if (string.IsNullOrEmpty(condiVo.colaterAcopno) && string.IsNullOrEmpty(condiVo.moggrAcopno))
                    {
                        // This test reads the copies in condiVo, which hold the same values as the
                        // properties, so the choice of operation matches SearchByCode.
                        res = tlib_proxy.ppldgSecn(condiVo);
                    }
                    else
                    {
                        res = tlib_proxy.retrieveIsin(condiVo);
                    }
                }
                catch (Exception ex)
                {
                    JaldetroMessageBox.Show(View, Options.OK, ex.Message);
                }
            }

            // This is null when the selected operation threw.
            return res;
        }
        #endregion
    }
}
