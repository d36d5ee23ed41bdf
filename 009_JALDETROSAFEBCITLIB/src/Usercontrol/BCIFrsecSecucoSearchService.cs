/*
 * Looks up foreign securities companies by branch code through FLED.OvsInvstInfoMngtWS. The
 * constructors store user data and normalise three Y/N-style flags. The code lookup builds a
 * condition object with a fixed search type. When a managing-company account control is attached,
 * it also adds that account and the stored flags.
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
    public class BCIFrsecSecucoSearchService : ICodeSearchService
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

        public string bicUseYn { get; set; }
        public string brcoGrcdRegiTmnYn { get; set; }

        /// <summary>
        /// Starts empty and is replaced only by the five-argument constructor, which may also set
        /// it to null.
        /// </summary>
        public string partiOrgShotnCdUseYn = ""; //<U> 참여기관단축코드사용여부 </U>

        public BCIFrsecSecucoSearchService(long userRegiSeq, string userType)
        {
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.SvcCd = SvcFundMng.SvcCd;
        }

        public BCIFrsecSecucoSearchService(long userRegiSeq, string userType, string bicUseYn, string brcoGrcdRegiTmnYn, string shotnCdUseYn) 
        {
            this.Usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.SvcCd = SvcFundMng.SvcCd;

            // Only empty, null or "Y" survive; any other text becomes "". For example, "N" becomes
            // "", while null stays null.
            if (!string.IsNullOrEmpty(bicUseYn) && bicUseYn != "Y")
                bicUseYn = "";
            this.bicUseYn = bicUseYn; //<U> BIC코드사용여부 - BIC미사용여부로 설정시 값 조정 </U>

            // The reverse rule applies here: only empty, null or "N" survive, so "Y" becomes "".
            if (!string.IsNullOrEmpty(brcoGrcdRegiTmnYn) && brcoGrcdRegiTmnYn != "N")
                brcoGrcdRegiTmnYn = "";
            this.brcoGrcdRegiTmnYn = brcoGrcdRegiTmnYn; //<U> 지사등급등록단말기연동여부 - 지사등급등록단말기연동여부로 설정시 값 조정 </U>

            this.partiOrgShotnCdUseYn = shotnCdUseYn;//<U> 참여기관단축코드사용여부 </U>
        }

        #region ICodeSearchService 멤버

        IEnumerable ICodeSearchService.SearchByCode(string code)
        {
            // A null or empty code returns null without contacting the service.
            if (string.IsNullOrEmpty(code))
                return null;

            using (FLEDOvsInvstInfoMngtWSPortTypeClient client
                = EndpointFactory.GetProxy<FLEDOvsInvstInfoMngtWSPortTypeClient>("FLED.OvsInvstInfoMngtWS"))
            {
                FrsecSecucoSrchSchCondiVO vo = new FrsecSecucoSrchSchCondiVO();
                vo.brcoCd = code;
                // schType is always "3" in this lookup, whatever SchType is set to.
                vo.schType = "3";
                // When MngcoAccount is null, only brcoCd and schType are sent. When it is set, its
                // CurrentAccount must be non-null, or reading Acopno throws. The three flags are
                // sent only in this case.
                if (MngcoAccount != null)
                {
                    vo.mngcoAcopno = MngcoAccount.CurrentAccount.Acopno;
                    vo.mngcoAcopseq = MngcoAccount.CurrentAccount.Acopseq;

                    vo.bicUseYn = bicUseYn; //<U> BIC코드사용여부 </U>
                    vo.brcoGrcdRegiTmnYn = brcoGrcdRegiTmnYn; //<U> 지사등급등록단말기연동여부 </U>
                    vo.partiOrgShotnCdUseYn = partiOrgShotnCdUseYn;//<U> 참여기관단축코드사용여부 </U>
                }
                FrsecSecucoSrchSchResultVO[] vos = client.retrieveSecucoSrch(vo);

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
