/*
 * Searches PEF-related accounts through searchPefRlAc on the FLED.CdSrchWS service, for the
 * account role chosen at construction: BizExecEmp, Trustee or PefEmp. Each search builds a fresh
 * condition holding the user type, the role number, the user ID and the service code. It puts the
 * typed account number or name into the chosen role's fields and, where the sibling
 * AccountSearchControl properties are set, copies their current accounts into other roles' fields.
 * GetAccountList then sends that condition and wraps every result in an AccountT inside a
 * BindingList.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Linq;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.Utility;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;
using JALDETRO.SAFE.BCI.TLIB.BizUtility;
using BCIBizUtility = JALDETRO.SAFE.BCI.TLIB.BizUtility;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;

namespace JALDETRO.SAFE.BCI.TLIB.Usercontrol
{
    public class BCIPefEmpAccountSearchService : ICodeSearchServiceEx
    {
        /// <summary>
        /// The numeric value is what is sent as the search type, so Trustee goes out as "2";
        /// renumbering these members changes the request.
        /// </summary>
        public enum AcntType
        {
            /// <summary>영업직원계좌</summary>
            BizExecEmp = 1,
            /// <summary>신탁업자계좌</summary>
            Trustee = 2,
            /// <summary>PEF직원계좌</summary>
            PefEmp = 3
        }

        AcntType acntType;
        /// <summary>
        /// 간편검색 영업직원직급코드
        /// </summary>
        private string usertype;
        private long userRegiSeq; // 간편검색 사용자ID
        private string SvcCd;

        #region  영업직원계좌, 신탁업자계좌, PEF직원계좌 참조명 변수들
        /// <summary>
        /// Holds the condition of the most recent search; it is replaced on every SearchByCode or
        /// SearchByName call and read by GetAccountList.
        /// </summary>
        AcSrchCondiVO vo;
        public AccountSearchControl BizExecEmpAccount { get; set; }
        public AccountSearchControl TrusteeAccount { get; set; }
        public AccountSearchControl PefEmpAccount { get; set; }
        #endregion

        #region [생성자]
        public BCIPefEmpAccountSearchService(long userRegiSeq, string userType, AcntType acntType)
        {
            usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.acntType = acntType;
            // Without an explicit service code, the fund-management service code from SvcFundMng
            // is used.
            this.SvcCd = BCIBizUtility.SvcFundMng.SvcCd;
        }
        /// <summary>
        /// 생성자
        /// AccountSearchControl을 사용했을 경우라면
        /// 업무서비스코드를 명시적으로 넘겨준다.
        /// </summary>
        /// <param name="userRegiSeq"></param>
        /// <param name="userType"></param>
        /// <param name="acntType"></param>
        /// <param name="svcCd"></param>
        public BCIPefEmpAccountSearchService(long userRegiSeq, string userType, AcntType acntType, string svcCd)
        {
            usertype = userType;
            this.userRegiSeq = userRegiSeq;
            this.acntType = acntType;
            // A null svcCd falls back to the same SvcFundMng code used by the other constructor.
            this.SvcCd = svcCd == null ? BCIBizUtility.SvcFundMng.SvcCd : svcCd;
        }
        #endregion

        /// <summary>
        /// Sets no field, so searches through an instance built here send user ID "0", search type
        /// "0", a null user type and service code, and match no switch case.
        /// </summary>
        public BCIPefEmpAccountSearchService(string svcCd, string svcRoleCd)
        {
        }

        #region ICodeSearchService 멤버

        public IEnumerable SearchByCode(string code)
        {
            return SearchByCode(code, AccountFormat.Old);
        }

        /// <summary>
        /// 간편검색 요청 메시지를 생성한다.
        /// </summary>
        /// <param name="code"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        public IEnumerable SearchByCode(string code, AccountFormat format)
        {
            string acopno = "";
            string acopseq = "";
            // A hyphenated code is split through AccountT.AccountNo. Otherwise the whole code is
            // the account number and the sequence is empty.
            if (code.Contains<char>('-'))
            {
                UIFramework.AccountT acctT = new JALDETRO.UIFramework.AccountT();
                acctT.AccountNo = code;

                acopno = acctT.Acopno;
                acopseq = acctT.Acopseq;
            }
            else
            {
                acopno = code;
                acopseq = "";
            }

            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                // A new condition is created each time, so fields set by an earlier search never
                // carry over.
                vo = new AcSrchCondiVO();

                vo.schExcurSortType = this.usertype;   // 영업직원직급코드
                vo.schType = ((int)acntType).ToString();
                // The numeric user ID is sent as text; for example, 1234 becomes "1234".
                vo.userId = userRegiSeq.ToString();      // 간편검색 사용자ID
                vo.svcCd = SvcCd;                  //업무서비스코드

                // The typed number goes into the fields of this instance's own role, and other
                // roles' fields come from the linked controls' CurrentAccount values. BizExecEmp
                // and Trustee each pick up both other roles, while PefEmp sends only its own pair.
                switch (acntType)
                {
                    case AcntType.BizExecEmp:
                        vo.bizExecEmpAcopno = acopno;
                        vo.bizExecEmpAcopseq = acopseq;
                        if (TrusteeAccount != null)
                        {
                            vo.truscoAcopno = TrusteeAccount.CurrentAccount.Acopno;
                            vo.truscoAcopseq = TrusteeAccount.CurrentAccount.Acopseq;
                        }
                        if (PefEmpAccount != null)
                        {
                            vo.pefEmpAcopno = PefEmpAccount.CurrentAccount.Acopno;
                            vo.pefEmpAcopseq = PefEmpAccount.CurrentAccount.Acopseq;
                        } break;
                    case AcntType.Trustee:
                        vo.truscoAcopno = acopno;
                        vo.truscoAcopseq = acopseq;
                        if (BizExecEmpAccount != null)
                        {
                            vo.bizExecEmpAcopno = BizExecEmpAccount.CurrentAccount.Acopno;
                            vo.bizExecEmpAcopseq = BizExecEmpAccount.CurrentAccount.Acopseq;
                        }
                        if (PefEmpAccount != null)
                        {
                            vo.pefEmpAcopno = PefEmpAccount.CurrentAccount.Acopno;
                            vo.pefEmpAcopseq = PefEmpAccount.CurrentAccount.Acopseq;
                        } break;
                    case AcntType.PefEmp:
                        vo.pefEmpAcopno = acopno;
                        vo.pefEmpAcopseq = acopseq; break;

                }

                return GetAccountList(client);
            }
        }

        public IEnumerable SearchByName(string name)
        {
            return SearchByName(name, AccountFormat.Old);
        }

        public IEnumerable SearchByName(string name, AccountFormat format)
        {
            using (FLEDCdSrchWSPortTypeClient client = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS"))
            {
                vo = new AcSrchCondiVO();
                vo.schExcurSortType = this.usertype;  // 영업직원직급코드
                vo.schType = ((int)acntType).ToString();
                vo.userId = userRegiSeq.ToString();     // 간편검색 사용자ID
                vo.acNm = name;      //계좌명
                vo.svcCd = SvcCd;       //업무서비스코드
                // A name search adds at most one other role. BizExecEmp adds the trustee account,
                // and Trustee puts the BizExecEmp control's account into the mngco fields rather
                // than the bizExecEmp ones. PefEmp adds none.
                switch (acntType)
                {
                    case AcntType.BizExecEmp:
                        if (TrusteeAccount != null)
                        {
                            vo.truscoAcopno = TrusteeAccount.CurrentAccount.Acopno;
                            vo.truscoAcopseq = TrusteeAccount.CurrentAccount.Acopseq;
                        } break;
                    case AcntType.Trustee:
                        if (BizExecEmpAccount != null)
                        {
                            vo.mngcoAcopno = BizExecEmpAccount.CurrentAccount.Acopno;
                            vo.mngcoAcopseq = BizExecEmpAccount.CurrentAccount.Acopseq;
                        } break;
                }

                return GetAccountList(client);

            }
        }

        /// <summary>
        /// 조회조건으로 계좌목록을 조회한다.
        /// </summary>
        /// <param name="client"></param>
        /// <returns></returns>
        public IEnumerable GetAccountList(FLEDCdSrchWSPortTypeClient client)
        {
            IList<JALDETRO.UIFramework.AccountT> acntBind = new BindingList<JALDETRO.UIFramework.AccountT>();

            // Sends the vo field as last built, so this call must follow SearchByCode or
            // SearchByName. The client stays owned by the caller, which disposes it.
            AcSrchResultVO[] outvos = client.searchPefRlAc(vo);

            foreach (AcSrchResultVO item in outvos)
            {
                acntBind.Add(new UIFramework.AccountT()
                {
                    Acopno = item.acopno.ToString(),
                    Acopseq = item.acopseq,
                    AccountName = item.acNm
                });
            }
            return acntBind;
        }
        #endregion
    }
}
