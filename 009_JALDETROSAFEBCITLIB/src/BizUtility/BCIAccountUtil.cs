/*
 * Prepares AccountSearchControl and grid search controls for account lookups, and fetches the
 * mngco tied to a fund customer number. Initialize sets the search flags and the current account.
 * SetAccountService attaches a search service and then fills the column titles through
 * SetDefaultTitle, which picks labels by the control's AccountFormat. GetMngcoByFundCustno calls
 * the code-search web service through a proxy that is disposed after the single call.
 */
using System.Collections.Generic;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS;
using JALDETRO.UIFramework.Communication;
using System.Collections;
using JALDETRO.SAFE.BCI.TLIB.Usercontrol;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility {
    public class BCIAccountUtil {

        public static void Initialize(AccountSearchControl accountSearchControl) {
            // Assigning each property its own value runs its setter again, so whatever the setter
            // does is repeated with the current value.
            accountSearchControl.AllSearchAccount = accountSearchControl.AllSearchAccount;
            accountSearchControl.AllSearchCategory = accountSearchControl.AllSearchCategory;

            if (accountSearchControl.SearchSpecificAccount) {
                accountSearchControl.SpecificAccounts = accountSearchControl.SpecificAccounts;
                // In specific-account mode an existing CurrentAccount is kept and only a missing
                // one is created. In any other mode it is always reset to a new AccountT.
                if (accountSearchControl.CurrentAccount == null) {
                    accountSearchControl.CurrentAccount = new AccountT(); 
                }
            } else {
                accountSearchControl.CurrentAccount = new AccountT(); 
            }
        }

        /// <summary>
        /// Works like the one-argument overload, except that both AllSearch flags are forced to
        /// isAll instead of being reapplied.
        /// </summary>
        public static void Initialize(AccountSearchControl accountSearchControl, bool isAll) {
            if (isAll) {
                accountSearchControl.AllSearchAccount = true;
                accountSearchControl.AllSearchCategory = true;
            }
            else {
                accountSearchControl.AllSearchAccount = false;
                accountSearchControl.AllSearchCategory = false;                
            }
            
            if (accountSearchControl.SearchSpecificAccount) {
                accountSearchControl.SpecificAccounts = accountSearchControl.SpecificAccounts;
                if (accountSearchControl.CurrentAccount == null) {
                    accountSearchControl.CurrentAccount = new AccountT();
                }
            }
            else {
                accountSearchControl.CurrentAccount = new AccountT();
            }
        }

        public static AccountTCollection ConvertToAccountTCollection(IEnumerable accountList) {
            AccountTCollection result = new AccountTCollection();

            // The foreach casts each element to AccountT, so an element of any other type throws
            // InvalidCastException. An empty list gives an empty collection.
            foreach (AccountT account in accountList) {
                result.Add(account);
            }

            return result;
        }

        public static void SetAccountService(AccountSearchControl accountSearchControl, IBCIAccountSearchService accountSearchService) {
            accountSearchControl.SearchSpecificAccount = false;
            accountSearchControl.IsUnspecificSearchAll = true;
            // The service must also implement ICodeSearchServiceEx, or this cast throws. The flags
            // and service are set before the titles, so SetDefaultTitle reads the control as it
            // now stands.
            accountSearchControl.AccountSearchService = (ICodeSearchServiceEx)accountSearchService;
            SetDefaultTitle(accountSearchControl);
        }

        private static GridAccountSrchCtrl SetGridAccountSrchCtrl(TaskView view, JALDETROGridSearchControlManager ctrlManager, IBCIAccountSearchService accountSearchService,
            string codeField, string nameField, AccountFormat format, bool specificFg) {
            GridAccountSrchCtrl result;

            // Unspecific mode wires the search service into the grid control. Specific mode
            // instead loads the service's own account collection into it for the given view.
            if (!specificFg) {
                result = ctrlManager.GetAccountSearchControl(codeField, nameField, format, specificFg);
                result.SetSearchService((ICodeSearchServiceEx)accountSearchService);
            }
            else {
                result = ctrlManager.GetAccountSearchControl(codeField, nameField, format, true);
                result.SetSpecificAccounts(view, accountSearchService.GetAccountTCollection());
            }

            return result;
        }

     
        /// <summary>
        /// 펀드 고객번호에 해당되는 운용사 코드를 조회
        /// </summary>
        /// <param name="fundCustno"></param>
        /// <returns></returns>
        public static MngcoFundSchResultVO GetMngcoByFundCustno(long fundCustno) {
            MngcoFundSchResultVO resultVO = new MngcoFundSchResultVO();
            using (FLEDCdSrchWSPortTypeClient proxy = EndpointFactory.GetProxy<FLEDCdSrchWSPortTypeClient>("FLED.CdSrchWS")) {
                // The server's fund record supplies the mngco account number, sequence and name,
                // plus the fund code and name. resultVO.account is created together with the VO,
                // so it can be filled directly.
                FundSrchResultVO container = proxy.searchMngcoByFundCustno(fundCustno);
                resultVO.account.Acopno = container.mngcoAcopno;
                resultVO.account.Acopseq = container.mngcoAcopseq;
                resultVO.account.AccountName = container.mngcoNm;
                resultVO.fundCd = container.fundCd;
                resultVO.fundNm = container.fundNm;
            }
            return resultVO;
        }

        public static void SetDefaultTitle(AccountSearchControl accountSearchControl) {
            // TRADING_PARTNER controls get institution code and institution name headings; every
            // other format gets account number and account name headings.
            if (accountSearchControl.AccountFormat == AccountFormat.TRADING_PARTNER) {
                SetTitle(accountSearchControl, "기관코드", "기관명");
            } else {
                SetTitle(accountSearchControl, "계좌번호", "계좌명");
            }
        }

        public static void SetTitle(AccountSearchControl accountSearchControl, string codeTitle, string nameTitle) {
            accountSearchControl.CodeTitle = codeTitle;
            accountSearchControl.NameTitle = nameTitle;
        }
    }
}
