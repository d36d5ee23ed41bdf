/*
 * Configures retirement-pension AccountSearchControl instances for one user and service, choosing
 * how each control searches from the user's service role. The constructor reads the user's
 * registration sequence, user type and service role from the TaskView once. Each Set method
 * compares that role with the role its control represents. On a match, the control is limited to
 * specific accounts found through RetrPensAccountSearchService with the user's sequence, and those
 * accounts are loaded at once with the first one selected. Otherwise the control searches
 * unspecific accounts of that role through RetrPensionSearchService without a user id. The methods
 * share only read-only fields, so they can be called in any order.
 */
using System;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework;
using JALDETRO.SAFE.BCI.TLIB.Usercontrol;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class RetrPensAccountSetter
    {
        /// <summary>
        /// Held from the constructor; the Set methods use only the values read from it there.
        /// </summary>
        private TaskView view;

        /// <summary>
        /// Registration sequence of the signed-in user, sent as the userId text in every own-role
        /// search.
        /// </summary>
        private long userRegiSeq;
        /// <summary>
        /// Set in the constructor but not read by any method here; the search conditions use
        /// UserJALDETRO or UserEXT instead.
        /// </summary>
        private string userType;

        /// <summary>
        /// Service code from the caller. Every own-role branch uses it, but the other-role branches
        /// of the two management-organization methods send fixed codes instead.
        /// </summary>
        private string svcCd;
        /// <summary>
        /// Role read once from the view. Each Set method compares it with one fixed role code to
        /// pick its branch.
        /// </summary>
        private string svcRolCd;

        /// <summary>
        /// Values written to RetrPensAcSrchCondiVO.userType. UserJALDETRO goes with an empty userId
        /// and UserEXT with the user's registration sequence.
        /// </summary>
        public readonly static string UserJALDETRO = "1";
        public readonly static string UserEXT = "2";

        /// <summary>
        /// All user data is read here, so a later change of user or role on the view is not seen by
        /// an existing instance.
        /// </summary>
        public RetrPensAccountSetter(TaskView view, string svcCd)
        {
            this.view = view;

            this.userRegiSeq = JALDETROUserInfoUtil.GetUserRegiSeq(view);
            this.userType = BCIUserInfoUtil.GetUserType(view);

            this.svcCd = svcCd;
            this.svcRolCd = JALDETROUserInfoUtil.GetServiceRole(view);
        }

        /// <summary>
        /// FLED0061 신규요청화면 ~ 적립금 계약 화면 : 자산관리사 AccountSearchControl 설정
        /// </summary>
        public void SetAssetMngtOrgAccount(AccountSearchControl assetMngtOrgControl)
        {
            // Own-role case: the user holds role "02" of SvcRetrPensGoodsTr, so the search is
            // narrowed by UserEXT and the user's sequence.
            if(svcRolCd.Equals(SvcRetrPensGoodsTr.SvcRoleCd.AssetMngtOrg))
            {
                assetMngtOrgControl.SearchSpecificAccount = true;
                assetMngtOrgControl.IsRetirementPension = true;

                FLED.RetrPensAcWS.RetrPensAcSrchCondiVO retrPensAcSrchCondiVO = new FLED.RetrPensAcWS.RetrPensAcSrchCondiVO();
                retrPensAcSrchCondiVO.svcCdArrang = new string[] { svcCd };
                // The user's role is sent as is; by the check above, it equals AssetMngtOrg here.
                retrPensAcSrchCondiVO.svcRoleCd = new string[] { svcRolCd };
                retrPensAcSrchCondiVO.tmnStopAcSchYn = "Y";

                retrPensAcSrchCondiVO.userType = UserEXT;
                // Concatenating with an empty string turns the long into decimal text, so sequence
                // 1024 is sent as "1024".
                retrPensAcSrchCondiVO.userId = "" + userRegiSeq;

                RetrPensAccountSearchService serviceObj = new RetrPensAccountSearchService();
                serviceObj.requestCondiVO = retrPensAcSrchCondiVO;

                // The service is attached whether or not the lookup below finds accounts.
                assetMngtOrgControl.AccountSearchService = serviceObj;

                // 당사자로 지정된 경우
                AccountTCollection accountTCollection = serviceObj.GetAccountTCollection();
                // A null or empty result leaves SpecificAccounts and CurrentAccount as they were.
                // With three accounts, for example, all three become the specific list and the
                // first is selected.
                if (accountTCollection != null && accountTCollection.Count > 0)
                {
                    assetMngtOrgControl.SpecificAccounts = accountTCollection;
                    assetMngtOrgControl.CurrentAccount = accountTCollection[0];
                }
            }
            else
            {
                // Other-role case: the user does not hold this role, so the control searches
                // unspecific accounts with IsUnspecificSearchAll set.
                assetMngtOrgControl.SearchSpecificAccount = false;
                assetMngtOrgControl.IsUnspecificSearchAll = true;
                assetMngtOrgControl.IsRetirementPension = true;

                UIFramework.UI.Controls.FLED.RetrPensAcWS.RetrPensAcSrchCondiVO retrPensAcSrchCondiVO = new UIFramework.UI.Controls.FLED.RetrPensAcWS.RetrPensAcSrchCondiVO();
                retrPensAcSrchCondiVO.svcCdArrang = new string[] { svcCd };
                // The fixed AssetMngtOrg code is sent, not the user's own role, because the user
                // is not in that role.
                retrPensAcSrchCondiVO.svcRoleCd = new string[] { SvcRetrPensGoodsTr.SvcRoleCd.AssetMngtOrg };
                retrPensAcSrchCondiVO.tmnStopAcSchYn = "Y";

                retrPensAcSrchCondiVO.userType = UserJALDETRO;
                // userType UserJALDETRO is sent with an empty userId, so the search is not
                // narrowed to one user.
                retrPensAcSrchCondiVO.userId = string.Empty;

                // This branch uses RetrPensionSearchService and runs no lookup, so nothing is
                // preselected.
                RetrPensionSearchService serviceObj = new RetrPensionSearchService();
                serviceObj.requestCondiVO = retrPensAcSrchCondiVO;

                assetMngtOrgControl.AccountSearchService = serviceObj;
            }
        }

        /// <summary>
        /// FLED0061 신규요청화면 ~ 적립금 계약 화면 : 상품제공기관 AccountSearchControl 설정
        /// </summary>
        public void SetGoodsProvOrgAccount(AccountSearchControl goodsProvOrgControl)
        {
            // Same two branches as SetAssetMngtOrgAccount, keyed on role "03" of
            // SvcRetrPensGoodsTr instead of "02".
            if(svcRolCd.Equals(SvcRetrPensGoodsTr.SvcRoleCd.GoodsProvOrg))
            {
                goodsProvOrgControl.SearchSpecificAccount = true;
                goodsProvOrgControl.IsRetirementPension = true;

                FLED.RetrPensAcWS.RetrPensAcSrchCondiVO retrPensAcSrchCondiVO = new FLED.RetrPensAcWS.RetrPensAcSrchCondiVO();
                retrPensAcSrchCondiVO.svcCdArrang = new string[] { svcCd };
                retrPensAcSrchCondiVO.svcRoleCd = new string[] { svcRolCd };
                retrPensAcSrchCondiVO.tmnStopAcSchYn = "Y";

                retrPensAcSrchCondiVO.userType = UserEXT;
                retrPensAcSrchCondiVO.userId = "" + userRegiSeq;

                RetrPensAccountSearchService serviceObj = new RetrPensAccountSearchService();
                serviceObj.requestCondiVO = retrPensAcSrchCondiVO;

                goodsProvOrgControl.AccountSearchService = serviceObj;

                // 당사자로 지정된 경우
                AccountTCollection accountTCollection = serviceObj.GetAccountTCollection();
                if (accountTCollection != null && accountTCollection.Count > 0)
                {
                    goodsProvOrgControl.SpecificAccounts = accountTCollection;
                    goodsProvOrgControl.CurrentAccount = accountTCollection[0];
                }
            }
            else
            {
                goodsProvOrgControl.SearchSpecificAccount = false;
                goodsProvOrgControl.IsUnspecificSearchAll = true;
                goodsProvOrgControl.IsRetirementPension = true;

                UIFramework.UI.Controls.FLED.RetrPensAcWS.RetrPensAcSrchCondiVO retrPensAcSrchCondiVO = new UIFramework.UI.Controls.FLED.RetrPensAcWS.RetrPensAcSrchCondiVO();
                retrPensAcSrchCondiVO.svcCdArrang = new string[] { svcCd };
                // Asks for GoodsProvOrg accounts under the caller's service code, whatever role
                // the user holds.
                retrPensAcSrchCondiVO.svcRoleCd = new string[] { SvcRetrPensGoodsTr.SvcRoleCd.GoodsProvOrg };
                retrPensAcSrchCondiVO.tmnStopAcSchYn = "Y";

                retrPensAcSrchCondiVO.userType = UserJALDETRO;
                retrPensAcSrchCondiVO.userId = string.Empty;

                RetrPensionSearchService serviceObj = new RetrPensionSearchService();
                serviceObj.requestCondiVO = retrPensAcSrchCondiVO;

                goodsProvOrgControl.AccountSearchService = serviceObj;
            }
        }

        /// <summary>
        /// FLED0061 신규요청화면 ~ 적립금 계약 화면 : 운용관리사 AccountSearchControl 설정
        /// </summary>
        public void SetmngMngtOrgAccount(AccountSearchControl mngMngtOrgControl)
        {
            // Keyed on role "01" of SvcRetrPensMngBr. The comparison is by string value only, so a
            // role code "01" from any service also takes this branch.
            if(svcRolCd.Equals(SvcRetrPensMngBr.SvcRoleCd.MngMngtOrg))
            {
                mngMngtOrgControl.SearchSpecificAccount = true;
                mngMngtOrgControl.IsRetirementPension = true;

                FLED.RetrPensAcWS.RetrPensAcSrchCondiVO retrPensAcSrchCondiVO = new FLED.RetrPensAcWS.RetrPensAcSrchCondiVO();
                retrPensAcSrchCondiVO.svcCdArrang = new string[] { svcCd };
                retrPensAcSrchCondiVO.svcRoleCd = new string[] { svcRolCd };
                retrPensAcSrchCondiVO.tmnStopAcSchYn = "Y";

                retrPensAcSrchCondiVO.userType = UserEXT;
                retrPensAcSrchCondiVO.userId = "" + userRegiSeq;

                RetrPensAccountSearchService serviceObj = new RetrPensAccountSearchService();
                serviceObj.requestCondiVO = retrPensAcSrchCondiVO;

                mngMngtOrgControl.AccountSearchService = serviceObj;

                // 당사자로 지정된 경우
                AccountTCollection accountTCollection = serviceObj.GetAccountTCollection();
                if (accountTCollection != null && accountTCollection.Count > 0)
                {
                    mngMngtOrgControl.SpecificAccounts = accountTCollection;
                    mngMngtOrgControl.CurrentAccount = accountTCollection[0];
                }
            }
            else
            {
                mngMngtOrgControl.SearchSpecificAccount = false;
                mngMngtOrgControl.IsUnspecificSearchAll = true;
                mngMngtOrgControl.IsRetirementPension = true;

                UIFramework.UI.Controls.FLED.RetrPensAcWS.RetrPensAcSrchCondiVO retrPensAcSrchCondiVO = new UIFramework.UI.Controls.FLED.RetrPensAcWS.RetrPensAcSrchCondiVO();
                // Unlike the own-role branch, this sends the fixed code "61" of SvcRetrPensMngBr
                // rather than the svcCd given to the constructor.
                retrPensAcSrchCondiVO.svcCdArrang = new string[] { SvcRetrPensMngBr.SvcCd };
                retrPensAcSrchCondiVO.svcRoleCd = new string[] { SvcRetrPensMngBr.SvcRoleCd.MngMngtOrg };
                retrPensAcSrchCondiVO.tmnStopAcSchYn = "Y";

                retrPensAcSrchCondiVO.userType = UserJALDETRO;
                retrPensAcSrchCondiVO.userId = string.Empty;

                RetrPensionSearchService serviceObj = new RetrPensionSearchService();
                serviceObj.requestCondiVO = retrPensAcSrchCondiVO;

                mngMngtOrgControl.AccountSearchService = serviceObj;
            }
        }

        /// <summary>
        /// FLED0072 지급명세서 조회화면 : 운용관리사 AccountSearchControl 설정
        /// </summary>
        public void SetAcTrmonymngMngtOrgAccount(AccountSearchControl mngMngtOrgControl)
        {
            // Same own-role test and branch as SetmngMngtOrgAccount; only the other-role search
            // differs.
            if(svcRolCd.Equals(SvcRetrPensMngBr.SvcRoleCd.MngMngtOrg))
            {
                mngMngtOrgControl.SearchSpecificAccount = true;
                mngMngtOrgControl.IsRetirementPension = true;

                FLED.RetrPensAcWS.RetrPensAcSrchCondiVO retrPensAcSrchCondiVO = new FLED.RetrPensAcWS.RetrPensAcSrchCondiVO();
                retrPensAcSrchCondiVO.svcCdArrang = new string[] { svcCd };
                retrPensAcSrchCondiVO.svcRoleCd = new string[] { svcRolCd };
                retrPensAcSrchCondiVO.tmnStopAcSchYn = "Y";

                retrPensAcSrchCondiVO.userType = UserEXT;
                retrPensAcSrchCondiVO.userId = "" + userRegiSeq;

                RetrPensAccountSearchService serviceObj = new RetrPensAccountSearchService();
                serviceObj.requestCondiVO = retrPensAcSrchCondiVO;

                mngMngtOrgControl.AccountSearchService = serviceObj;

                // 당사자로 지정된 경우
                AccountTCollection accountTCollection = serviceObj.GetAccountTCollection();
                if (accountTCollection != null && accountTCollection.Count > 0)
                {
                    mngMngtOrgControl.SpecificAccounts = accountTCollection;
                    mngMngtOrgControl.CurrentAccount = accountTCollection[0];
                }
            }
            else
            {
                mngMngtOrgControl.SearchSpecificAccount = false;
                mngMngtOrgControl.IsUnspecificSearchAll = true;
                mngMngtOrgControl.IsRetirementPension = true;

                UIFramework.UI.Controls.FLED.RetrPensAcWS.RetrPensAcSrchCondiVO retrPensAcSrchCondiVO = new UIFramework.UI.Controls.FLED.RetrPensAcWS.RetrPensAcSrchCondiVO();
                // Sends both "61" and "63" as service codes, while the own-role branch above sends
                // only svcCd.
                retrPensAcSrchCondiVO.svcCdArrang = new string[] { SvcRetrPensMngBr.SvcCd, SvcRetrPensAcTrmony.SvcCd };
                retrPensAcSrchCondiVO.svcRoleCd = new string[] { SvcRetrPensMngBr.SvcRoleCd.MngMngtOrg };
                retrPensAcSrchCondiVO.tmnStopAcSchYn = "Y";

                retrPensAcSrchCondiVO.userType = UserJALDETRO;
                retrPensAcSrchCondiVO.userId = string.Empty;

                RetrPensionSearchService serviceObj = new RetrPensionSearchService();
                serviceObj.requestCondiVO = retrPensAcSrchCondiVO;

                mngMngtOrgControl.AccountSearchService = serviceObj;
            }
        }
    }
}
