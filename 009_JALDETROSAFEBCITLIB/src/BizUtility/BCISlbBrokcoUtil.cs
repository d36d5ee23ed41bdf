/*
 * Helpers for a securities-lending broker field. One syncs an account search control with combo
 * selection indexes 0 to 3, one decides isBlindTr for a transaction object by reflection, and two
 * recognize fixed broker account numbers. Selections 1 and 2 preset account numbers "9900" and
 * "800", which are the values IsJALDETROSlbBroker and IsLORROVIOSlbBroker test, so these values
 * must change together. All methods are static and keep no state.
 */
using System;
using System.Windows.Controls;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility
{
    public class BCISlbBrokcoUtil
    {
        public static void ChangeBrokcoAccount(JALDETROComboBox brokcoCombo, AccountSearchControl brokcoAcno)
        {
            int selectedIndex = brokcoCombo.SelectedIndex;

            // Indexes 0 and 3 open the control to all accounts and categories and clear any preset
            // account. Index 0 also disables the control, while index 3 leaves it enabled.
            if (selectedIndex == 0 || 3 == selectedIndex)
            {
                brokcoAcno.AllSearchAccount = true;
                brokcoAcno.AllSearchCategory = true;

                switch (selectedIndex)
                {
                    case 0:
                        // AccountName is cleared in case 0 as well as in case 3.
                        brokcoAcno.CurrentAccount.Acopno = string.Empty;
                        brokcoAcno.CurrentAccount.Acopseq = string.Empty;
                        brokcoAcno.CurrentAccount.AccountName = string.Empty;
                        brokcoAcno.IsEnabled = false;
                        break;
                    case 3:
                        brokcoAcno.CurrentAccount.Acopno = string.Empty;
                        brokcoAcno.CurrentAccount.Acopseq = string.Empty;
                        brokcoAcno.CurrentAccount.AccountName = string.Empty;
                        brokcoAcno.IsEnabled = true;
                        break;
                }
            }
            else
            {
                // Any index other than 0 and 3 lands here, such as -1 or 4. Only 1 and 2 preset an
                // account; the others just turn off all-search and leave the current account as it
                // was.
                brokcoAcno.AllSearchAccount = false;
                brokcoAcno.AllSearchCategory = false;

                switch (selectedIndex)
                {
                    case 1:    // 기관결제회사
                        // This account number is the one IsJALDETROSlbBroker matches.
                        brokcoAcno.CurrentAccount.Acopno = "9900";
                        brokcoAcno.CurrentAccount.Acopseq = "0006";
                        brokcoAcno.CurrentAccount.AccountName = "중앙보관기관";
                        brokcoAcno.IsEnabled = false;
                        break;
                    case 2:    // 기관증권사
                        // This account number is the one IsLORROVIOSlbBroker matches.
                        brokcoAcno.CurrentAccount.Acopno = "800";
                        brokcoAcno.CurrentAccount.Acopseq = "0009";
                        brokcoAcno.CurrentAccount.AccountName = "자금공급사";
                        brokcoAcno.IsEnabled = false;
                        break;
                }
            }
        }

        public static bool isBlindTr<S>(S vo)
        {
            string brokcoAcopno = null;
            string brokcoAcopseq = null;
            string slbTrTpcd = null;

            // Matches public properties by exact, case-sensitive name. Each found value goes
            // through ToString, so it must not be null.
            foreach (System.Reflection.PropertyInfo pi in vo.GetType().GetProperties())
            {
                if (pi.Name.Equals("brokcoAcopno"))
                {
                    brokcoAcopno = pi.GetValue(vo, null).ToString();
                }

                if (pi.Name.Equals("brokcoAcopseq"))
                {
                    brokcoAcopseq = pi.GetValue(vo, null).ToString();
                }

                if (pi.Name.Equals("slbTrTpcd"))
                {
                    slbTrTpcd = pi.GetValue(vo, null).ToString();
                }
            }

            // Short-circuits: broker number "9900" returns false without reading slbTrTpcd. For
            // example, "800" with type "1" returns true, and "800" with type "4" returns false.
            if (IsJALDETROSlbBroker(brokcoAcopno, brokcoAcopseq) || slbTrTpcd.Equals("2") || slbTrTpcd.Equals("4"))
                return false;

            return true;
        }

        public static bool IsJALDETROSlbBroker(string brokcoAcopno, string brokcoAcopseq)
        {
            // Only the account number is compared and brokcoAcopseq is not read, so any sequence
            // paired with "9900" matches.
            return brokcoAcopno.Equals("9900");
        }

        public static bool IsLORROVIOSlbBroker(string brokcoAcopno, string brokcoAcopseq)
        {
            return brokcoAcopno.Equals("800");
        }
    }
}
