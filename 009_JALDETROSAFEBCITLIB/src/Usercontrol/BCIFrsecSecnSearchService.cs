/*
 * Looks up foreign securities by code through FLED.OvsInvstInfoMngtWS for a code-search control.
 * The constructors store the user sequence, the user type and a service code. The code lookup
 * sends only secnCd and returns the service's result array as is.
 */
using System.Collections.Generic;
using System.Collections;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.SAFE.BCI.TLIB.BizUtility;
using JALDETRO.UIFramework.Communication;

using JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    public class BCIFrsecSecnSearchService : ICodeSearchService
    {
        public string StartDate1 { get; set; }
        public string EndDate1 { get; set; }
        public string MngcoAcopno { get; set; }
        public string TrusteeAcopno { get; set; }
        public string BizmcoAcopno { get; set; }

        private string Usertype { get; set; }
        private string SvcCd { get; set; }
        public long userRegiSeq;

        public JALDETRODateTimePicker StartDate { get; set; }
        public JALDETRODateTimePicker EndDate { get; set; }
        public AccountSearchControl MngcoAccount { get; set; }
        public AccountSearchControl TrusteeAccount { get; set; }
        public AccountSearchControl BizmcoAccount { get; set; }

        public string SchType { get; set; }
        public string FrsecYn { get; set; }

        /// <summary>
        /// Leaves Usertype, SvcCd and userRegiSeq at their defaults: null, null and 0.
        /// </summary>
        public BCIFrsecSecnSearchService()
        {
        }

        public BCIFrsecSecnSearchService(long userRegiSeq, string userType)
        {
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.SvcCd = SvcFundMng.SvcCd;
        }

        public BCIFrsecSecnSearchService(long userRegiSeq, string userType, string svcCd)
        {
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            // A null svcCd falls back to SvcFundMng.SvcCd, but an empty string is kept as it is.
            this.SvcCd = svcCd == null ? SvcFundMng.SvcCd : svcCd;
        }

        #region ICodeSearchService 멤버

        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// ICodeSearchService reference.
        /// </summary>
        IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            FrsecSecnSrchSchCondiVO vo = new FrsecSecnSrchSchCondiVO();
            // A null or empty code returns null before any proxy is created, so no service call is
            // made.
            if (string.IsNullOrEmpty(code))
                return null;

            using (FLEDOvsInvstInfoMngtWSPortTypeClient client 
                = EndpointFactory.GetProxy<FLEDOvsInvstInfoMngtWSPortTypeClient>("FLED.OvsInvstInfoMngtWS"))
            {
                vo.secnCd = code;
                FrsecSecnSrchSchResultVO[] vos = client.retrieveSecnSrchByKey(vo);

                return vos;
            }
        }

        IEnumerable ICodeSearchService.SearchByName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;         

            return null;
        }
    #endregion    
    }
}
