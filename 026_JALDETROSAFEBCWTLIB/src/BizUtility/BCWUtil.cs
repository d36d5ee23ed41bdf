/*
 * Shared helpers for the BCW screens. Constants holds the business, service and currency codes.
 * BCWUtil copies same-named properties between objects by reflection, sets up account search
 * controls, measures day gaps between yyyyMMdd strings and fills grid combo boxes from common
 * codes. IsKorChar is the test the fixed-width exporter uses to give Korean characters two bytes.
 * How an account control is set up depends on the user type: type "1" gets a service-backed search
 * filtered by service code and role codes, and any other type is limited to its own accounts in a
 * read-only control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Reflection;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls.AccountSearch;
using System.Windows;
using Infragistics.Windows.Editors;



namespace JALDETRO.SAFE.BCW.TLIB.BizUtility
{
    public class Constants
    {
        /// <summary>
        /// 업무코드
        /// </summary>
        public const string BCS_BIZ_CONST = "BCW";       

        public const string INSIDE_USER = "1"; // 내부유저

        // 기관 업무코드
        public const string SVC_CD_CWCR = "75";
        /// <summary>
        /// Numeric form of SVC_CD_CWCR; it matches SVC_CD.BCW.
        /// </summary>
        public const int SVC_CD_CWCR_INT = 75;
        //통화코드
        public const string CUR_KRW = "KRW";
        public const string CUR_USD = "USD";
        public const string CUR_JPY = "JPY";
        public const string CUR_EUR = "EUR";
        public const string CUR_AUD = "AUD";
        public const string CUR_CAD = "CAD";
        public const string CUR_CNY = "CNY";
        public const string CUR_GBP = "GBP";
        public const string CUR_HKD = "HKD";
        public const string CUR_SGD = "SGD";
    }
    public class BCWUtil
    {
        /// <summary>
        /// 업무코드
        /// </summary>
        public enum SVC_CD
        {
            /// <summary>
            /// The account setup casts this value to int and writes it as text, so BCW becomes "75"
            /// in the search conditions.
            /// </summary>
            BCW = 75
        }

        //**********************************************
        //객체의 동일 멤버의 값을 복사 한다.
        //**********************************************
        public static void CopyValueObject<S, T>(S source, ref T target)
        {
            foreach (PropertyInfo pinfo in source.GetType().GetProperties())
            {
                if (target.GetType().GetProperty(pinfo.Name) != null)
                {
                    if (pinfo.PropertyType.Equals(target.GetType().GetProperty(pinfo.Name).PropertyType))
                        target.GetType().GetProperty(pinfo.Name).SetValue(target, pinfo.GetValue(source, null), null);
                }
            }
        }

        /// <summary>
        /// Same copy loop, but it returns target so the call can be used inside an expression.
        /// </summary>
        public static T CopyValueObject<S, T>(S source, T target)
        {

            foreach (PropertyInfo pinfo in source.GetType().GetProperties())
            {
                if (target.GetType().GetProperty(pinfo.Name) != null)
                {
                    if (pinfo.PropertyType.Equals(target.GetType().GetProperty(pinfo.Name).PropertyType))
                        target.GetType().GetProperty(pinfo.Name).SetValue(target, pinfo.GetValue(source, null), null);
                }
            }

            return target;
        }



        //**********************************************
        //객체의 동일 멤버의 값을 복사 한다.
        //**********************************************
        public static void CopyVO<S, T>(S source, T target)
        {
            Type inputClassType = source.GetType();
            Type outputClassType = target.GetType();
            foreach (PropertyInfo prop in outputClassType.GetProperties())
            {
                // GetProperty throws AmbiguousMatchException when more than one property has that
                // name, for example when a derived class hides one, and such names are skipped.
                try
                {
                    object obj = source.GetType().GetProperty(prop.Name);
                    if (obj == null)
                        continue;
                }
                catch (AmbiguousMatchException)
                { continue; }
                // Copies the value from the source property with the same name.
                prop.SetValue(target, inputClassType.GetProperty(prop.Name).GetValue(source, null), null);
            }
        }

        /// <summary>
        /// Shorthand with no account filter, no manager filter and no stopped accounts; the null
        /// roles become "01" and "02" in the main overload.
        /// </summary>
        public static void InitializeAccountControl(TaskView view, AccountSearchControl accountControl, SVC_CD svcCd)
        {
            InitializeAccountControl(view, accountControl, null, false, svcCd, false, null);
        }

        public static void InitializeAccountControl(TaskView view, AccountSearchControl accountControl, SVC_CD svcCd,
                                               params string[] svcRoleCd)
        {
            InitializeAccountControl(view, accountControl, null, false, svcCd, false, svcRoleCd);
        }

        /// <summary>
        /// accacd is passed on, but for type "1" users it only filters when mgrFilter is true.
        /// </summary>
        public static void InitializeAccountControl(TaskView view, AccountSearchControl accountControl, SVC_CD svcCd,
                                               string accacd, bool mgrFilter)
        {
            InitializeAccountControl(view, accountControl, accacd, mgrFilter, svcCd, false, null);
        }

        /// <summary>
        /// Sets common display options, then splits on user type. For type "1" it builds a search
        /// condition and gives the control a SvcAccountSearchService. For other types it sets
        /// SpecificAccounts from the user's own accounts and makes the control read-only.
        /// </summary>
        public static void InitializeAccountControl(TaskView view, AccountSearchControl accountControl, string accacd, bool mgrFilter, SVC_CD svcCd, bool tmnStopAcSchYn,
                                               params string[] svcRoleCd)
        {
            String taskViewCode = view != null ? view.ActivatedCode : "";
            accountControl.AccountFormat = AccountFormat.Standard;
            accountControl.AccountListFormat = AccountFormat.Standard;
            accountControl.AllSearchAccount = false;
            accountControl.AllSearchCategory = false;
            accountControl.SelectPriority = SelectPriorityFormat.Default;


            // A null view is handled as user type "1", so it gets the service-backed search.
            String usrTpcd = view == null ? "1" : JALDETROUserInfoUtil.GetUserTpcd(view);

            if ("1".Equals(usrTpcd))
            {
                accountControl.SearchSpecificAccount = false;
                accountControl.CurrentAccount = new AccountT();
                var policyVO = new CmmUbSvcAcByAcListSchCondiVO();
                // When no role codes are given, roles "01" and "02" are searched.
                if (svcRoleCd == null || svcRoleCd.Length == 0)
                {
                    svcRoleCd = new[] { "01", "02" };
                }
                policyVO.svcRoleCd = svcRoleCd;
                int i;
                // svcCdArrang runs parallel to svcRoleCd, with one service code per role. With
                // roles {"01","02"} and BCW it becomes {"75","75"}.
                policyVO.svcCdArrang = new string[svcRoleCd.Length];
                for (i = 0; i < svcRoleCd.Length; i++)
                {
                    policyVO.svcCdArrang[i] = ((int)svcCd).ToString();
                }

                // The account filter is applied only when a non-empty accacd comes with mgrFilter
                // true.
                if (!string.IsNullOrEmpty(accacd) && mgrFilter == true)
                {
                    policyVO.accacd = accacd;
                }
                policyVO.tmnStopAcSchYn = "N";
                policyVO.tmnStopAcSchYn = (tmnStopAcSchYn == true) ? "Y" : "N";

                accountControl.AccountSearchService = new SvcAccountSearchService
                {
                    requestCondiVO = policyVO
                };
            }
            else
            {

                // Other user types never get a search service; they choose only from the accounts
                // returned for their view.
                accountControl.SearchSpecificAccount = true;

                AccountTCollection accountCollection = new AccountTCollection();

                AccountTCollection accountCollection1 = JALDETROUserInfoUtil.GetSpecificAccounts(view);

                // 사용자소유계좌 + 조회계좌 의 조합 비교.
                if (!string.IsNullOrEmpty(accacd))
                {
                    // accacd is a comma-separated list compared exactly, with no trimming, against
                    // each owned account's Accacd. Matches keep the order of the owned collection,
                    // and a code listed twice adds its account twice.
                    string[] inputAccount = accacd.Split(',');
                    foreach (AccountT userOwnedAccountT in accountCollection1)
                    {
                        foreach (String str in inputAccount)
                        {
                            if (str.Equals(userOwnedAccountT.Accacd))
                            {
                                accountCollection.Add(userOwnedAccountT);
                            }
                        }
                    }
                }
                else
                {
                    accountCollection = accountCollection1;
                }

                // If nothing matched, SpecificAccounts is left as it was rather than set to an
                // empty list.
                if (accountCollection.Count > 0)
                {
                    accountControl.SpecificAccounts = accountCollection;
                }
                // In this branch the control is read-only whether or not any accounts were found.
                accountControl.IsReadOnly = true;

            }
        }

        /// <summary>
        /// Always builds the type "1" search, whatever the user type. It never filters by account
        /// and always sets the stopped-account flag to "N".
        /// </summary>
        public static void InitializeAccountControlRecu(TaskView view, AccountSearchControl accountControl, SVC_CD svcCd
                                                        , params string[] svcRoleCd)
        {
            String taskViewCode = view != null ? view.ActivatedCode : "";
            accountControl.AccountFormat = AccountFormat.Standard;
            accountControl.AccountListFormat = AccountFormat.Standard;
            accountControl.AllSearchAccount = false;
            accountControl.AllSearchCategory = false;
            accountControl.SelectPriority = SelectPriorityFormat.Default;

            accountControl.SearchSpecificAccount = false;
            accountControl.CurrentAccount = new AccountT();
            var policyVO = new CmmUbSvcAcByAcListSchCondiVO();
            // 기본으로 01,02 조회한다
            if (svcRoleCd == null || svcRoleCd.Length == 0)
            {
                svcRoleCd = new[] { "01", "02" };
            }
            policyVO.svcRoleCd = svcRoleCd;
            int i;
            policyVO.svcCdArrang = new string[svcRoleCd.Length];
            for (i = 0; i < svcRoleCd.Length; i++)
            {
                policyVO.svcCdArrang[i] = ((int)svcCd).ToString();
            }

            policyVO.tmnStopAcSchYn = "N";
            accountControl.AccountSearchService = new SvcAccountSearchService
            {
                requestCondiVO = policyVO
            };            
        }


        /// <summary>
        /// 두 날짜의 차이를 일(Day)단위로 반환
        /// </summary>
        /// <param name="startDate">yyyyMMdd</param>
        public static int GetBetweenDays(string startDate, string endDate)
        {
            startDate = startDate.Substring(0, 4) + "-" + startDate.Substring(4, 2) + "-" + startDate.Substring(6);
            endDate = endDate.Substring(0, 4) + "-" + endDate.Substring(4, 2) + "-" + endDate.Substring(6);
            TimeSpan astro = DateTime.Parse(startDate) - DateTime.Parse(endDate);
            return astro.Days;
        }

        /// <summary>
        /// 콤보박스만들어주기.
        /// </summary>
        public static void SetComboBox(JALDETRODataGrid dataGridName, string gCode, string comboId)
        {
            List<CommonCodeT> target = new List<CommonCodeT>();

            IApplication application = Application.Current as IApplication;
            if (application == null)
            {
                return;
            }

            ICommonCodeProvider commoncodeProvider = application.ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> tmpCommonCodeT = new List<CommonCodeT>();
            tmpCommonCodeT = commoncodeProvider.GetCode(gCode);


            foreach (CommonCodeT item in tmpCommonCodeT)
            {
                // Inserting at target.Count appends, so the codes keep the provider's order.
                target.Insert(target.Count, item);
            }



            ComboBoxItemsProvider cbtmpCurEmType = dataGridName.TryFindResource(comboId) as ComboBoxItemsProvider;
            cbtmpCurEmType.DisplayMemberPath = "CodeValueDescription";
            cbtmpCurEmType.ValuePath = "CodeValue";
            cbtmpCurEmType.ItemsSource = target;
        }

        /// <summary>
        /// 한글 유니코드 표 : http://unicode.org/charts/PDF/UAC00.pdf
        /// </summary>
        public static bool IsKorChar(char ch)
        {
            if ((44032 <= ch && ch <= 55203) || (12593 <= ch && ch <= 12686))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
