using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.SAFE.BRM.TLIB.Utility;
using JALDETRO.SAFE.BRM.TLIB.COMN.IssuSessDdProcRgtCmmWS;



namespace JALDETRO.SAFE.BRM.TLIB.BizUtility
{
    /// <summary>
    /// Works out an authority string from the user type, service and role codes, then sets account
    /// controls to match. An "ERROR" result also disables the whole view.
    /// </summary>
    public class BRMSessionInfo
    {
        /// <summary>
        /// <para>JALDETRO 에서 사용하는 권한 종류 기본</para>
        /// </summary>
        public static string CONST_CIRG_JALDETRO = "JALDETRO_CIRG";

        /// <summary>
        /// <para>JALDETRO 에서 사용하는 권한.</para>
        /// </summary>
        public static string CONST_SCRG_JALDETRO = "JALDETRO_SCRG";

        /// <summary>
        /// <para>사업자 등급</para>
        /// </summary>
        public static string CONST_SCRG_DEPOR = "DEPOR";

        /// <summary>
        /// <para>간접투자 등급</para>
        /// </summary>
        public static string CONST_JALDETRO_DEFAULT = "JALDETRO_DEFAULT";

        /// <summary>
        /// <para>CI운용사 (회사직영, 가입자)</para>
        /// </summary>
        public static string CONST_CIRG_CI_BIZER = "CI_BIZER";

        /// <summary>
        /// <para>판매회사</para>
        /// </summary>
        public static string CONST_CIRG_SELLCO = "SELLCO";

        /// <summary>
        /// <para>대리판매회사</para>
        /// </summary>
        public static string CONST_CIRG_ASSI_SELLCO = "ASSI_SELLCO";

        /// <summary>
        /// <para>(투자자문사)</para>
        /// </summary>
        public static string CONST_CIRG_TRUSCO = "TRUSCO";

        /// <summary>
        /// <para>T/A</para>
        /// </summary>
        public static string CONST_CIRG_TAGENT = "TAGENT";

        /// <summary>
        /// <para>자금 관리자 권한.</para>
        /// </summary>
        public static string CONST_CIRG_DEPOR = "DEPOR";

        /// <summary>
        /// <para>자금 관리사업자 번호</para>
        /// </summary>
        public static string CONST_BIZ_NO_JALDETRO = "151200";

        /// <summary>
        /// <para>자금 관리사업자 번호</para>
        /// </summary>
        public static string CONST_ORG_NO_JALDETRO = "152500";

        /// <summary>
        /// <para>간접투자 권한 확인 시 전체 계좌 조회 여부</para>
        /// </summary>
        private static bool blIndirectAccacdAllSearch = true;


        /// <summary>
        /// A null or non-numeric code gives 0; e.g. "2" gives 2.
        /// </summary>
        public static int GetUserTpcdType(TaskView taskView)
        {
            string userTpcd = JALDETROUserInfoUtil.GetUserTpcd(taskView);
            int result = 0;
            Int32.TryParse(userTpcd, out result);
            return result; 
        }

        /// <summary>
        /// <para>사용자 권한 확인.</para>
        /// </summary>
        /// <param name="taskView">TaskView.</param>
        /// <param name="acctCol">조회된 AccountTCollection</param>
        /// <returns>발전기금관리자(P):CONST_DEPOR/KSD운용역(Z):JALDETRO_SCRG/ 간접투자(D):CONST_JALDETRO_DEFAULT </returns>
        private static string GetAuthority(TaskView view, out JALDETRO.UIFramework.AccountTCollection acctCol)
        {
            // This overload always uses the filtered list, codes 01,02,03 only.
            return GetAuthority(view, out acctCol, false);
        }

        /// <summary>
        /// <para>사용자 권한 확인.</para>
        /// </summary>
        /// <param name="taskView">TaskView.</param>
        /// <param name="acctCol">조회된 AccountTCollection</param>
        /// <returns>발전기금관리자(P):CONST_DEPOR/KSD운용역(Z):JALDETRO_SCRG/ 간접투자(D):CONST_JALDETRO_DEFAULT </returns>
        private static string GetAuthority(TaskView view, out JALDETRO.UIFramework.AccountTCollection acctCol, bool blAllAccacd)
        {
            // Stays empty when the user type is not "1" and either no accounts are found or the
            // type is not "2".
            string strResult = "";

            // 로그인 정보(사용자구분코드, 서비스(역할) 코드) 획득
            string userTpcd = JALDETROUserInfoUtil.GetUserTpcd(view);
            string service = JALDETROUserInfoUtil.GetService(view);
            string serviceRole = JALDETROUserInfoUtil.GetServiceRole(view);

            acctCol = new JALDETRO.UIFramework.AccountTCollection();

            // Type "1" is decided first and needs no accounts; acctCol stays an empty collection
            // for it.
            if ("1".Equals(userTpcd))
            {
                // 기존 계좌보유여부와 별도로 전체계좌를 볼수 있으므로 먼저 판단
                strResult = CONST_JALDETRO_DEFAULT;
            }
            else
            {
                // true reads every account, false keeps only codes 01,02,03.
                if (blAllAccacd)
                {
                    // 로그인 정보 내 전체 계좌정보 획득
                    acctCol = JALDETROUserInfoUtil.GetSpecificAccounts(view);
                }
                else
                {
                    // 로그인 정보 내 계좌정보 획득 
                    acctCol = JALDETROUserInfoUtil.GetSpecificAccounts(view);
                    if (acctCol != null) acctCol = BRMAccountSearch.FillterAccacd(acctCol);
                }

                // 계좌가 보유하고 있는지 체크
                if (acctCol != null && acctCol.Count > 0)
                {
                    // Only type "2" with accounts gets DEPOR; other types with accounts still get
                    // an empty result.
                    if ("2".Equals(userTpcd))
                    {
                        // 보유계좌가 있는 사업자
                        strResult = CONST_SCRG_DEPOR;
                    }
                }
            }
            
            return strResult;
        }


        /// <summary>
        /// <para>사용자 권한 확인.</para>
        /// </summary>
        /// <param name="taskView">TaskView.</param>
        /// <param name="acctCol">조회된 AccountTCollection</param>
        /// <returns>JALDETRO_CIRG :전체, CI_BIZER :회사직영(가입자), SELLCO:판매회사, TRUSCO:위탁업자(투자자문사), DEPOR:발전기금 ERROR :권한없음</returns>
        private static string GetIndirectAuthority(TaskView view, out JALDETRO.UIFramework.AccountTCollection acctCol)
        {
            // The class flag is true, so these calls read every account, not only codes 01,02,03.
            return GetIndirectAuthority(view, out acctCol, blIndirectAccacdAllSearch);
        }

        /// <summary>
        /// <para>사용자 권한 확인.</para>
        /// </summary>
        /// <param name="taskView">TaskView.</param>
        /// <param name="acctCol">조회된 AccountTCollection</param>
        /// <returns>JALDETRO_CIRG :전체, CI_BIZER :회사직영(가입자), SELLCO:판매회사, TRUSCO:위탁업자(투자자문사), DEPOR:발전기금 ERROR :권한없음</returns>
        private static string GetIndirectAuthority(TaskView view, out JALDETRO.UIFramework.AccountTCollection acctCol, bool blAllAccacd)
        {
            // GetAuthority(): 발전기금관리자(P):CONST_DEPOR/KSD운용역(Z):JALDETRO_SCRG/ 간접투자(D):CONST_JALDETRO_DEFAULT
            string strResult = GetAuthority(view, out acctCol, blAllAccacd);

            // 로그인 정보(사용자구분코드, 서비스(역할) 코드) 획득
            string service = JALDETROUserInfoUtil.GetService(view);
            string serviceRole = JALDETROUserInfoUtil.GetServiceRole(view);

            // Runs before the decision, whatever the outcome.
            JALDETRO.SAFE.BRM.TLIB.Utility.BRMObjUtil.SetDGCopyProperty(view);

            // Every result other than JALDETRO_DEFAULT, DEPOR and empty alike, is decided again
            // from the service and role codes. DEPOR from GetAuthority is therefore never returned
            // from this method.
            if (!CONST_JALDETRO_DEFAULT.Equals(strResult))
            {
                // Starts as ERROR. Service "50" with a role outside 80 to 84 stays ERROR, and no
                // message is shown.
                strResult = "ERROR";

                // The role mapping depends on having accounts, not on the user type being "2".
                if (acctCol != null && acctCol.Count > 0)
                {
                    // Only service "50" can grant a role authority.
                    if ("50".Equals(service) )
                    {
                        //서비스코드에 맞음.
                        //회사직영은 가장차선에 있는 계좌의 권한체크하여 할수 있도록 리턴하기 때문에 바로 권한설정하도록 하지 않는다. , serviceRole
                        if ( "80".Equals(serviceRole) ) {
                            // 자신의 계좌가 있는지 체크하여 권한을 설정한다 ==> 판매회사와 대리판매회사 추가로 ci운용사 자신의 계좌가 아니라 아에 가입자일때 가입자로 권한 설정하도록 한다.
                            strResult = CONST_CIRG_CI_BIZER;
                        } else if ("81".Equals(serviceRole)) {
                            // 자신의 계좌가 있는지 체크하여 권한을 설정한다 ==> 판매회사와 대리판매회사 추가로 ci운용사 자신의 계좌가 아니라 아에 가입자일때 가입자로 권한 설정하도록 한다.
                            strResult = CONST_CIRG_SELLCO;
                        } else if ("82".Equals(serviceRole)) {
                            // 자신의 계좌가 있는지 체크하여 권한을 설정한다 ==> 판매회사와 대리판매회사 추가로 ci운용사 자신의 계좌가 아니라 아에 가입자일때 가입자로 권한 설정하도록 한다.
                            strResult = CONST_CIRG_ASSI_SELLCO;
                        } else if ("83".Equals(serviceRole)) {
                            // 자신의 계좌가 있는지 체크하여 권한을 설정한다
                            strResult = CONST_CIRG_TRUSCO;
                        } else if ("84".Equals(serviceRole)) {
                            // 자신의 계좌가 있는지 체크하여 권한을 설정한다
                            strResult = CONST_CIRG_TAGENT;
                        }
                    }
                    else
                    {
                        JALDETRO.UIFramework.UI.Controls.JaldetroMessageBox.Show(view, JALDETRO.UIFramework.UI.Controls.Options.Ok, "사용 권한이 없습니다. 담당자에게 확인 바랍니다. " + "\n" +
                                                                                        "[서비스코드:" + service + " \t" + "역할코드:" + serviceRole + "]");
                    }
                }
                else
                {
                    JALDETRO.UIFramework.UI.Controls.JaldetroMessageBox.Show(view, JALDETRO.UIFramework.UI.Controls.Options.Ok, "사용가능한 계좌가 없습니다. 담당자에게 확인 바랍니다.");
                }
            }
            else
            {
                // Type "1" users get full authority without any account or service check.
                strResult = CONST_CIRG_JALDETRO;
            }
            
            // 사업자번호 = 151200 / 센터번호 = 152500 = JALDETRO
            // 사업자번호 = 139999 / 센터번호 = 140000 = 사업자
            if ("ERROR".Equals(strResult))
            {
                // Disables the whole view, not only the account controls.
                view.IsEnabled = false;
            }
                        
            return strResult;
        }


        /// <summary>
        /// <para>사용자 권한 확인.</para>
        /// </summary>
        /// <param name="taskView">TaskView.</param>
        /// <param name="BNACA01M0">
        /// #          <para>CI운용사 (회사직영) </para> <br />
        /// #          <para>CI운용사 (가입자) </para> <br />
        /// #          <para>위탁업자(투자자문사) </para> <br />
        /// #          <para>JALDETRO(간접투자) </para> <br />
        /// </param>
        /// <returns>JALDETRO_CIRG :전체, CI_BIZER :회사직영(가입자), SELLCO:판매회사, TRUSCO:위탁업자(투자자문사), DEPOR:발전기금 ERROR :권한없음</returns>
        public static string GetIndirectAuthority(TaskView view)
        {
            // Uses the class flag, so every account is read.
            return GetIndirectAuthority(view, blIndirectAccacdAllSearch);
        }

        /// <summary>
        /// <para>사용자 권한 확인.</para>
        /// </summary>
        /// <param name="taskView">TaskView.</param>
        /// <param name="collectionAccountTex">
        /// #          <para>CI운용사 (회사직영) </para> <br />
        /// #          <para>CI운용사 (가입자) </para> <br />
        /// #          <para>위탁업자(투자자문사) </para> <br />
        /// #          <para>JALDETRO(간접투자) </para> <br />
        /// </param>
        /// <returns>JALDETRO_CIRG :전체, CI_BIZER :회사직영(가입자), SELLCO:판매회사, TRUSCO:위탁업자(투자자문사), DEPOR:발전기금 ERROR :권한없음</returns>
        public static string GetIndirectAuthority(TaskView view, bool blAllAccacd)
        {
            // GetAuthority(): 발전기금관리자(P):CONST_DEPOR/KSD운용역(Z):JALDETRO_SCRG/ 간접투자(D):CONST_JALDETRO_DEFAULT
            JALDETRO.UIFramework.AccountTCollection returnCollectionAccountT = new JALDETRO.UIFramework.AccountTCollection();
            // The new collection is replaced through out and then dropped.
            return GetIndirectAuthority(view, out returnCollectionAccountT, blAllAccacd);
        }

        /// <summary>
        /// <para>사용자 권한 확인.</para>
        /// </summary>
        /// <param name="taskView">TaskView.</param>
        /// <param name="CtlAccountSearch">
        /// <para>CI운용사 (회사직영) </para> <br />
        /// <para>CI운용사 (가입자) </para> <br />
        /// <para>위탁업자(투자자문사) </para> <br />
        /// <para>JALDETRO(간접투자) </para> <br />
        /// </param>
        /// <returns>JALDETRO_CIRG :전체, CI_BIZER :회사직영(가입자), SELLCO:판매회사, TRUSCO:위탁업자(투자자문사), DEPOR:발전기금 ERROR :권한없음</returns>
        public static string GetIndirectAuthority(TaskView view, AccountSearchControl CtlAccountSearch)
        {
            // "Y" keeps the control's current account format.
            return GetIndirectAuthority(view, CtlAccountSearch, "Y");
        }

        /// <summary>
        /// <para>사용자 권한 확인.</para>
        /// </summary>
        /// <param name="taskView">TaskView.</param>
        /// <param name="arrAccountBiding">
        /// <para>CI운용사 (회사직영) </para> <br />
        /// <para>CI운용사 (가입자) </para> <br />
        /// <para>위탁업자(투자자문사) </para> <br />
        /// <para>JALDETRO(간접투자) </para> <br />
        /// </param>
        /// <returns>JALDETRO_CIRG :전체, CI_BIZER :회사직영(가입자), SELLCO:판매회사, TRUSCO:위탁업자(투자자문사), DEPOR:발전기금 ERROR :권한없음</returns>
        public static string GetIndirectAuthority(TaskView view, string[,] arrAccountBiding)
        {
            return GetIndirectAuthority(view, arrAccountBiding, "Y");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="taskView"></param>
        /// <param name="ctlAccount"></param>
        /// <param name="strKeepYn"></param>
        /// <returns>JALDETRO_CIRG :전체, CI_BIZER :회사직영(가입자), SELLCO:판매회사, TRUSCO:위탁업자(투자자문사), DEPOR:발전기금 ERROR :권한없음</returns>
        public static string GetIndirectAuthority(TaskView view, AccountSearchControl ctlAccount, string strKeepYn)
        {
            JALDETRO.UIFramework.AccountTCollection returnCollectionAccountT = new JALDETRO.UIFramework.AccountTCollection();
            // Reads every account through the class flag, the same source
            // SetSpecificAccountsAllAccacd uses below.
            string strResult = GetIndirectAuthority(view, out returnCollectionAccountT);

            // Only marks the control for specific search; the view is already disabled by the
            // authority check.
            if ("ERROR".Equals(strResult))
            {                
                // ERROR 와 JALDETRO 경우 를 통합
                ctlAccount.SearchSpecificAccount = true;
            }
            else if (CONST_CIRG_JALDETRO.Equals(strResult))
            {
                // 전체 계좌의 경우 값 셋팅
                ctlAccount.IsEnabled = true;
                // Full authority searches freely. Only "N" resets the format; any other value
                // keeps it.
                ctlAccount.SearchSpecificAccount = false;
                // N 인경우 Reset 
                if ("N".Equals(strKeepYn)) ctlAccount.AccountFormat = AccountFormat.Default;
            }
            else
            {
                // 해당 서비스 별 가지고 있는 계좌를 전버 읽어서 옴.
                AccountFormat af = ctlAccount.AccountFormat;
                // Set before the call, so the value passed on is always true.
                ctlAccount.SearchSpecificAccount = true;
                // N 인경우 Reset 
                if ("N".Equals(strKeepYn)) af = AccountFormat.Default;
                
                // Loads every account. If the list comes back empty, the control keeps its
                // previous SpecificAccounts.
                BRMAccountSearch.SetSpecificAccountsAllAccacd(view, ctlAccount, af, ctlAccount.SearchSpecificAccount);

                // 여러 계좌를 가지고 있는 경우는 초기화 한다.
                var specificAccountsDistinct = from data in ctlAccount.SpecificAccounts as IEnumerable<JALDETRO.UIFramework.AccountT>
                                               select new { Acopno = data.Acopno, Acopseq = data.Acopseq };
                // Anonymous types compare by value, so accounts are counted by Acopno and Acopseq
                // pair; e.g. (A,1), (A,1), (B,1) gives 2.
                var distResults = specificAccountsDistinct.Distinct().ToList();
                if (distResults.Count > 1)
                {
                    // With more than one distinct account the current account is blanked, so none
                    // is preselected.
                    ctlAccount.CurrentAccount = new JALDETRO.UIFramework.AccountT();
                }

                // 단조회 계좌인 경우
                if (ctlAccount.SpecificAccountsDistinct.Count == 1)
                {
                    // A control reporting exactly one distinct account is locked read-only.
                    ctlAccount.IsReadOnly = true;                    
               
                }
            }
            return strResult;
        }

        /// <summary>
        /// <para>사용자 권한 확인 후 배열에 지정된 계좌 컨트롤들을 설정.</para>
        /// </summary>
        /// <param name="view">TaskView.</param>
        /// <param name="arrAccountBiding">[계좌 컨트롤명, 권한] 배열</param>
        /// <param name="strKeepYn"></param>
        /// <returns>JALDETRO_CIRG :전체, CI_BIZER :회사직영(가입자), SELLCO:판매회사, TRUSCO:위탁업자(투자자문사), DEPOR:발전기금 ERROR :권한없음</returns>
        public static string GetIndirectAuthority(TaskView view, string[,] arrAccountBiding, string strKeepYn)
        {
            JALDETRO.UIFramework.AccountTCollection returnCollectionAccountT = new JALDETRO.UIFramework.AccountTCollection();
            // Each row of arrAccountBiding is [control name, authority code].
            string strResult = GetIndirectAuthority(view, out returnCollectionAccountT);

            // In every branch, names that do not resolve to an AccountSearchControl are skipped.
            if ("ERROR".Equals(strResult))
            {
                // 권한이 없는 경우 모든 계좌 컨트롤을 읽기전용으로 함
                for (int i = 0; i < arrAccountBiding.GetLength(0); i++)
                {
                    AccountSearchControl ctlAccount = BRMObjUtil.GetUIEObj(view, arrAccountBiding[i, 0]) as AccountSearchControl;
                    if (ctlAccount != null)
                    {
                        ctlAccount.IsReadOnly = true;
                    }
                }
            }
            else if (CONST_CIRG_JALDETRO.Equals(strResult))
            {
                // 전체 계좌의 경우 값 셋팅
                for (int i = 0; i < arrAccountBiding.GetLength(0); i++)
                {
                    AccountSearchControl ctlAccount = BRMObjUtil.GetUIEObj(view, arrAccountBiding[i, 0]) as AccountSearchControl;
                    if (ctlAccount != null)
                    {
                        ctlAccount.IsEnabled = true;
                        ctlAccount.SearchSpecificAccount = false;
                        // N 인경우 Reset 
                        if ("N".Equals(strKeepYn)) ctlAccount.AccountFormat = AccountFormat.Default;
                    }
                }
            }
            else
            {
                // 권한이 일치하는 계좌 컨트롤만 보유계좌로 설정
                for (int i = 0; i < arrAccountBiding.GetLength(0); i++)
                {
                    AccountSearchControl ctlAccount = BRMObjUtil.GetUIEObj(view, arrAccountBiding[i, 0]) as AccountSearchControl;
                    // Compared with the result exactly; rows for another authority are left
                    // untouched, not made read-only.
                    string strAuthority = arrAccountBiding[i, 1];

                    if (strResult.Equals(strAuthority) && ctlAccount != null)
                    {
                        // Unlocked first; it may be locked again below when only one account
                        // exists.
                        ctlAccount.IsReadOnly = false;

                        AccountFormat af = ctlAccount.AccountFormat;
                        ctlAccount.SearchSpecificAccount = true;
                        // N 인경우 Reset 
                        if ("N".Equals(strKeepYn)) af = AccountFormat.Default;

                        // Same per-control setup as the single-control overload.
                        BRMAccountSearch.SetSpecificAccountsAllAccacd(view, ctlAccount, af, ctlAccount.SearchSpecificAccount);

                        // 여러 계좌를 가지고 있는 경우는 초기화 한다.
                        var specificAccountsDistinct = from data in ctlAccount.SpecificAccounts as IEnumerable<JALDETRO.UIFramework.AccountT>
                                                       select new { Acopno = data.Acopno, Acopseq = data.Acopseq };
                        // Counted by Acopno and Acopseq pair, as above.
                        var distResults = specificAccountsDistinct.Distinct().ToList();
                        if (distResults.Count > 1)
                        {
                            ctlAccount.CurrentAccount = new JALDETRO.UIFramework.AccountT();
                        }

                        // 단조회 계좌인 경우
                        if (ctlAccount.SpecificAccountsDistinct.Count == 1)
                        {
                            ctlAccount.IsReadOnly = true;
                        }
                    }
                }
            }
            return strResult;
        }

        /// <summary>
        /// <para>부서번호와 섹션번호로 사업자번호를 조회.</para>
        /// </summary>
        /// <param name="deptNo">부서번호</param>
        /// <param name="sectNo">섹션번호</param>
        /// <returns>사업자번호</returns>
        public static string retriveBizNo(string deptNo, string sectNo)
        {
            // Whatever bizNo the service leaves on input is returned, null included. Exceptions
            // from the call propagate.
            string strBizNo = "";
            //Client를 이용하여 서비스 호출
            COMNIssuSessDdProcRgtCmmWSPortTypeClient proxy = EndpointFactory.GetProxy<COMNIssuSessDdProcRgtCmmWSPortTypeClient>("COMN.IssuSessDdProcRgtCmmWS");
            // The proxy is disposed when the block ends, also after a failed call.
            using (proxy)
            {
                BrmBizInfoVO input = new BrmBizInfoVO();
                input.deptNo = deptNo;
                input.sectNo = sectNo;
                // input is passed by ref, so bizNo is read from the instance the service hands
                // back.
                proxy.retrieveBizInfo(ref input);
                strBizNo = input.bizNo;

            }
            return strBizNo;
        }

        /// <summary>
        /// <para>명의개설 (스톡) : Account 설정 후 권한 확인 2011.01.20 수정.</para>
        /// </summary>
        /// <param name="taskView">TaskView.</param>
        /// <param name="ctlAccountSearch">
        /// <para>발전기금관리자(DEFEMINGR) </para> <br/>
        /// <para>JALDETRO 운용역(KSDOPERGR) </para> <br/>
        /// </param>
        /// <returns>JALDETRO_CIRG :전체, CI_BIZER :회사직영(가입자), SELLCO:판매회사, TRUSCO:위탁업자(투자자문사), DEPOR:발전기금 ERROR :권한없음</returns>
        private static string GetStockAuthority(TaskView view, out JALDETRO.UIFramework.AccountTCollection acctCol)
        {
            // GetAuthority(): 발전기금관리자(P):CONST_DEPOR/KSD운용역(Z):JALDETRO_SCRG/ 간접투자(D):CONST_JALDETRO_DEFAULT
            string strResult = GetAuthority(view, out acctCol);
            // Uses the filtered list, codes 01,02,03 only. Type "1" is mapped to JALDETRO_SCRG.
            if (CONST_JALDETRO_DEFAULT.Equals(strResult))
            {
                strResult = CONST_SCRG_JALDETRO;
            }
            // Only two groups pass: type "1" users, and type "2" users with at least one 01,02,03
            // account. Every other user gets ERROR, and unlike the indirect check no message is
            // shown.
            if(!CONST_SCRG_JALDETRO.Equals(strResult) && !CONST_SCRG_DEPOR.Equals(strResult))
            {
                strResult = "ERROR";
            }

            // 사업자번호 = 151200 / 센터번호 = 152500 = JALDETRO
            // 사업자번호 = 139999 / 센터번호 = 140000 = 사업자
            if ("ERROR".Equals(strResult))
            {
                view.IsEnabled = false;
            }

            return strResult;
        }

        /// <summary>
        /// <para>명의개설 (스톡) </para> <br/>
        /// <para>JALDETRO 운용역(KSDOPERGR) </para> <br/>
        /// </summary>
        /// <param name="tv"></param>
        /// <returns></returns>
        public static string GetStockAuthority(TaskView view)
        {
            JALDETRO.UIFramework.AccountTCollection returnCollectionAccountT = new JALDETRO.UIFramework.AccountTCollection();
            return GetStockAuthority(view, out returnCollectionAccountT);
        }

        /// <summary>
        /// <para>명의개설 (스톡) </para> <br/>
        /// <para>JALDETRO 운용역(KSDOPERGR) </para> <br/>
        /// </summary>
        /// <param name="tv"></param>
        /// <returns>JALDETRO_CIRG :전체, CI_BIZER :회사직영(가입자), SELLCO:판매회사, TRUSCO:위탁업자(투자자문사), DEPOR:발전기금 ERROR :권한없음</returns>
        public static string GetStockAuthority(TaskView view, AccountSearchControl CtlAccountSearch)
        {
            return GetStockAuthority(view, CtlAccountSearch, "Y");
        }

        /// <summary>
        /// <para>명의개설 (스톡) </para> <br/>
        /// <para>발전기금관리자(DEFEMINGR) </para> <br/>
        /// <para>JALDETRO 운용역(KSDOPERGR) </para> <br/>
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="strKeepYn"></param>
        /// <returns>JALDETRO_CIRG :전체, CI_BIZER :회사직영(가입자), SELLCO:판매회사, TRUSCO:위탁업자(투자자문사), DEPOR:발전기금 ERROR :권한없음</returns>
        public static string GetStockAuthority(TaskView view, AccountSearchControl ctlAccountSearch, string strKeepYn)
        {
            JALDETRO.UIFramework.AccountTCollection returnCollectionAccountT = new JALDETRO.UIFramework.AccountTCollection();
            string strResult = GetStockAuthority(view, out returnCollectionAccountT);

            if ("ERROR".Equals(strResult))
            {
                // The view is already disabled; the control is disabled as well.
                ctlAccountSearch.IsEnabled = false;
            }
            else if (CONST_SCRG_JALDETRO.Equals(strResult))
            {
                // 전체 계좌의 경우 값 셋팅
                ctlAccountSearch.IsEnabled = true;
                // Free search, with the service condition set just below.
                ctlAccountSearch.SearchSpecificAccount = false;
                // N 인경우 Reset 
                if ("N".Equals(strKeepYn)) ctlAccountSearch.AccountFormat = AccountFormat.Default;

                // 전체 계좌의 경우 값 셋팅
                BRMAccountSearch.SetAccountCd(ctlAccountSearch);
            }
            else
            {
                // 전체 계좌의 경우 값 셋팅
                BRMAccountSearch.SetAccountCd(ctlAccountSearch);

                // DEPOR path: the service condition is set first, then the control is narrowed to
                // the user's 01,02,03 accounts.
                AccountFormat af = ctlAccountSearch.AccountFormat;
                ctlAccountSearch.SearchSpecificAccount = true;
                // N 인경우 Reset 
                if ("N".Equals(strKeepYn)) af = AccountFormat.Default;
                
                // An empty filtered result leaves SpecificAccounts as it was.
                BRMAccountSearch.SetSpecificAccounts(view, ctlAccountSearch, af, ctlAccountSearch.SearchSpecificAccount);
                // 여러 계좌를 가지고 있는 경우는 초기화 한다.
                var specificAccountsDistinct = from data in ctlAccountSearch.SpecificAccounts as IEnumerable<JALDETRO.UIFramework.AccountT>
                                               select new { Acopno = data.Acopno, Acopseq = data.Acopseq };
                var distResults = specificAccountsDistinct.Distinct().ToList();
                // More than one distinct Acopno and Acopseq pair blanks the current account.
                if (distResults.Count > 1)
                {
                    ctlAccountSearch.CurrentAccount = new JALDETRO.UIFramework.AccountT();
                }
            }
            return strResult;
        }

    }
}
