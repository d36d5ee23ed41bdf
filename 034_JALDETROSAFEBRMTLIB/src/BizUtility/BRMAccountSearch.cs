/*
 * Configures an AccountSearchControl's account source from the logged-in user's accounts held by
 * the task view. Both setters set the search flag and format first. They assign SpecificAccounts
 * only when the list is non-empty, so a null or empty list leaves the control's previous accounts
 * in place. SetSpecificAccounts first narrows the list through FillterAccacd to codes 01, 02 and
 * 03, while SetAccountCd instead installs a search service whose request carries the same code
 * list.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;

namespace JALDETRO.SAFE.BRM.TLIB.BizUtility
{
    public class BRMAccountSearch
    {
        /// <summary>
        /// / 명의개설 화면에서 계좌정보 호출 할때
        /// </summary>
        /// <param name="taskView"></param>
        /// <param name="depoAc"></param>
        public static void SetSpecificAccounts(TaskView taskView, AccountSearchControl depoAc, AccountFormat format, bool isSearchSpecificAccount)
        {
            depoAc.SearchSpecificAccount = isSearchSpecificAccount;
            depoAc.AccountFormat = format;

            JALDETRO.UIFramework.AccountTCollection specificAccounts = JALDETRO.UIFramework.JALDETROUserInfoUtil.GetSpecificAccounts(taskView);
            // A null list skips filtering, and filtering a non-null list can still give an empty
            // collection, which the check below treats the same as null.
            JALDETRO.UIFramework.AccountTCollection accountList = specificAccounts == null ? null : FillterAccacd(specificAccounts);
            if (accountList != null && accountList.Count > 0)
                depoAc.SpecificAccounts = accountList;

        }

        /// <summary>
        /// / 간접투자 화면에서 계좌정보 호출 할때
        /// </summary>
        /// <param name="taskView"></param>
        /// <param name="depoAc"></param>
        public static void SetSpecificAccountsAllAccacd(TaskView taskView, AccountSearchControl depoAc, AccountFormat format, bool isSearchSpecificAccount)
        {
            depoAc.SearchSpecificAccount = isSearchSpecificAccount;
            depoAc.AccountFormat = format;

            JALDETRO.UIFramework.AccountTCollection accountList = JALDETRO.UIFramework.JALDETROUserInfoUtil.GetSpecificAccounts(taskView);
            if (accountList != null && accountList.Count > 0)
                depoAc.SpecificAccounts = accountList;

        }

        /// <summary>
        ///  약정계좌만 조회하기 위한 필터 추가
        /// </summary>
        /// <param name="collectionAccountT"></param>
        /// <returns></returns>
        public static JALDETRO.UIFramework.AccountTCollection FillterAccacd(JALDETRO.UIFramework.AccountTCollection collectionAccountT)
        {
            // Passes the comma-separated code list 01,02,03 to the overload below.
            return FillterAccacd("01,02,03", collectionAccountT);
        }

        /// <summary>
        ///  약정계좌만 조회하기 위한 필터 추가
        /// </summary>
        /// <param name="strAccacd"></param>
        /// <param name="collectionAccountT"></param>
        /// <returns></returns>
        public static JALDETRO.UIFramework.AccountTCollection FillterAccacd(string strAccacd, JALDETRO.UIFramework.AccountTCollection collectionAccountT)
        {
            // An account is kept when its Accacd occurs anywhere in strAccacd: "02" is found at
            // position 3 of "01,02,03" and kept, while "05" gives -1 and is dropped.
            var accountTCollection = from x in collectionAccountT
                                     where strAccacd.IndexOf(x.Accacd) > -1
                                     select x;

            // Matches are copied into a new collection in their original order, so the caller's
            // collection is left unchanged, and no matches give an empty, non-null collection.
            JALDETRO.UIFramework.AccountTCollection returnCollectionAccountT = new JALDETRO.UIFramework.AccountTCollection();

            foreach (JALDETRO.UIFramework.AccountT account in accountTCollection)
            {
                returnCollectionAccountT.Add(account);
            }

            return returnCollectionAccountT;
        }

        /// <summary>
        /// 전체 계좌의 경우 값 셋팅 
        /// </summary>
        /// <param name="depoAc"></param>
        public static void SetAccountCd(AccountSearchControl depoAc)
        {
            CmmUbAcListSchCondiVO condiVO = new CmmUbAcListSchCondiVO();
            condiVO.accacd = "01,02,03";
            condiVO.aboliAcIncluYn = "Y";
            
            // Replacing the service makes searches use these conditions instead of a fixed account
            // list.
            depoAc.AccountSearchService = new UnspecificAccountSearchService
            {
                requestCondiVO = condiVO
            };
        }

    }
}
