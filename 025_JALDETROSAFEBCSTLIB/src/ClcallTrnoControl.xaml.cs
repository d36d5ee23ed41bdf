/*
 * Fills a combo box with the trno values returned by the ClcallInfoSchWS service for a partner
 * account and optional search filters. The caller sets partrAccountT and any of the filter
 * properties, then calls RetrieveClcallTrno. That call turns the filters into a
 * ClcallTrnoSrchCondiVO, maps each result row to a CommonCodeT, optionally adds a leading "All" or
 * "Select" item, and selects index 0. Clear resets the combo to the same leading item over an
 * empty list. Selection changes are passed on through ClcallTrnoSelected.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BCS.TLIB.CALL.ClcallInfoSchWS;
using System.ComponentModel;



namespace JALDETRO.SAFE.BCS.TLIB
{
    public partial class ClcallTrnoControl : UserControl
    {
        /// <summary>
        /// Chooses which leading item RetrieveClcallTrno and Clear add. All and Select each insert
        /// an item with code "0", and None adds nothing.
        /// </summary>
        public enum ExtraComboItems
        {
            All,
            Select,
            None
        }

        private static readonly DependencyProperty LenderAccountTProperty = DependencyProperty.Register("partrAccountT", typeof(AccountT), typeof(ClcallTrnoControl), null);

        /// <summary>
        /// Public field read by RetrieveClcallTrno; it must be non-null before that call, because
        /// its Acopno, Acopseq and Accacd are read without a null check.
        /// </summary>
        public  AccountT partrAccountT;
        /// <summary>
        /// Optional filter accounts. When one is null its number is sent as 0 and its seq and
        /// account code as "". When it is set, its Acopno must parse as an int.
        /// </summary>
        public AccountT brcoAc;
        public AccountT trOtherAc;

        public AccountT trusteeAc;

        /// <summary>
        /// Reused across calls; RetrieveClcallTrno rewrites every field it sends each time.
        /// </summary>
        ClcallTrnoSrchCondiVO searchCondiVo = new ClcallTrnoSrchCondiVO();

        /// <summary>
        /// Default values sent to the service unless the caller overrides them through the matching
        /// properties.
        /// </summary>
        private string rqTpcd = "00";

        private string schDt = "";

        private string schBeginDt = "";

        private string schExpryDt = "";

        private string varreqBizTpcd = "";

        private string brokSortCd = "";

        private string colatKindTpcd = "";

        private string isin = "";

        private long userRegiseq = 0;

        private long indiCustno = 0;
        private string userTpcd = "1";

        private string serviceCd = "41";
        private string serviceRole = "01";

        /// <summary>
        /// Defaults to All, so a newly created control puts an "All" entry first after each
        /// retrieval or Clear.
        /// </summary>
        private ExtraComboItems ExtraComboItem = ExtraComboItems.All;

        public ClcallTrnoControl()
        {
            InitializeComponent();
        }

        public string RqTpcd
        {
            get
            {
                return rqTpcd;
            }

            set
            {
                rqTpcd = value;
            }
        }

        public string SchDt
        {
            get
            {
                return schDt;
            }

            set
            {
                schDt = value;
            }
        }

        public string SchBeginDt
        {
            get
            {
                return schBeginDt;
            }

            set
            {
                schBeginDt = value;
            }
        }

        public string SchExpryDt
        {
            get
            {
                return schExpryDt;
            }

            set
            {
                schExpryDt = value;
            }
        }

        public string VarreqBizTpcd
        {
            get
            {
                return varreqBizTpcd;
            }

            set
            {
                varreqBizTpcd = value;
            }
        }



        public AccountT BrcoAc
        {
            get
            {
                return brcoAc;
            }

            set
            {
                brcoAc = value;
            }
        }

        public AccountT TrOtherAc
        {
            get
            {
                return trOtherAc;
            }

            set
            {
                trOtherAc = value;
            }
        }

        public AccountT TrusteeAc
        {
            get
            {
                return trusteeAc;
            }

            set
            {
                trusteeAc = value;
            }
        }

        public string BrokSortCd
        {
            get
            {
                return brokSortCd;
            }

            set
            {
                brokSortCd = value;
            }
        }

        public string ColatKindTpcd
        {
            get
            {
                return colatKindTpcd;
            }

            set
            {
                colatKindTpcd = value;
            }
        }

        public string Isin
        {
            get
            {
                return isin;
            }

            set
            {
                isin = value;
            }
        }

        public long UserRegiseq
        {
            get
            {
                return userRegiseq;
            }

            set
            {
                userRegiseq = value;
            }
        }

        public long IndiCustno
        {
            get
            {
                return indiCustno;
            }

            set
            {
                indiCustno = value;
            }
        }

        public string UserTpcd
        {
            get
            {
                return userTpcd;
            }

            set
            {
                userTpcd = value;
            }
        }

        public string ServiceCd
        {
            get
            {
                return serviceCd;
            }

            set
            {
                serviceCd = value;
            }
        }

        public string ServiceRole
        {
            get
            {
                return serviceRole;
            }

            set
            {
                serviceRole = value;
            }
        }

        public ExtraComboItems ExtraCombo
        {
            set { ExtraComboItem = value; }
            get { return ExtraComboItem; }
        }

        public event EventHandler ClcallTrnoSelected;

       
        /// <summary>
        /// Forwards the combo's selection change with the combo as sender; this also fires when
        /// RetrieveClcallTrno or Clear sets SelectedIndex and the selection changes.
        /// </summary>
        private void cboClcallTrno_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (ClcallTrnoSelected != null)
                ClcallTrnoSelected(sender, e);
        }

        /// <summary>
        /// Once a leading item has been added, selecting it yields that item's value, "0".
        /// </summary>
        public object SelectedValue
        {
            get
            {
                return this.cboClcallTrno.SelectedValue;
            }
            set
            {
                this.cboClcallTrno.SelectedValue = value;
            }
        }

        /// <summary>
        /// Builds the search condition, calls requestClcallTrnoSrch, and rebinds the combo to the
        /// results. int.Parse on a non-numeric account number throws before the service is called,
        /// and any exception reaches the caller after the proxy is disposed.
        /// </summary>
        public void RetrieveClcallTrno()
        {
            CALLClcallInfoSchWSPortTypeClient proxy = EndpointFactory.GetProxy<CALLClcallInfoSchWSPortTypeClient>("CALL.ClcallInfoSchWS");

            try
            {
                // A fresh list on every call, so earlier results are never kept alongside new
                // ones.
                IList<CommonCodeT> commonList = new BindingList<CommonCodeT>();

                searchCondiVo.rqTpcd = rqTpcd;

                // An empty or null partner account number is sent as 0 rather than parsed. For
                // example, "" becomes 0 and "1234" becomes 1234.
                if (String.IsNullOrEmpty(partrAccountT.Acopno))
                {
                    searchCondiVo.partrAcopno = 0;
                }
                else
                {
                    searchCondiVo.partrAcopno = int.Parse(partrAccountT.Acopno);
                }
                
                searchCondiVo.partrAcopseq = partrAccountT.Acopseq;
                searchCondiVo.partrAccacd = partrAccountT.Accacd;

                searchCondiVo.schDt = schDt;
                searchCondiVo.schBeginDt = schBeginDt;
                searchCondiVo.schExpryDt = schExpryDt;

                searchCondiVo.varreqBizTpcd = varreqBizTpcd;

                // Both empty and "9" are sent as "0". For example, brokSortCd "9" becomes "0",
                // while "3" is sent as "3".
                if (string.IsNullOrEmpty(brokSortCd))
                {
                    searchCondiVo.brokSortCd = "0";
                }
                else
                {
                    if ("9".Equals(brokSortCd))
                    {
                        searchCondiVo.brokSortCd = "0";
                    }
                    else
                    {
                        searchCondiVo.brokSortCd = brokSortCd;
                    }
                }

                // The same mapping with two-character codes: empty or "99" becomes "00", and any
                // other value, such as "05", is sent unchanged.
                if (String.IsNullOrEmpty(colatKindTpcd))
                {
                    searchCondiVo.colatKindTpcd = "00";
                }
                else
                {
                    if ("99".Equals(colatKindTpcd))
                    {
                        searchCondiVo.colatKindTpcd = "00";
                    }
                    else
                    {
                        searchCondiVo.colatKindTpcd = colatKindTpcd;
                    }
                }

                searchCondiVo.isin = isin;

                // Unlike the partner account, a set broker account is parsed with no empty check,
                // so an AccountT with an empty Acopno makes int.Parse throw.
                if (brcoAc == null)
                {
                    searchCondiVo.brcoAcopno = 0;
                    searchCondiVo.brcoAcopseq = "";
                    searchCondiVo.brcoAccacd = "";
                }
                else
                {
                    searchCondiVo.brcoAcopno = int.Parse(brcoAc.Acopno);
                    searchCondiVo.brcoAcopseq = brcoAc.Acopseq;
                    searchCondiVo.brcoAccacd = brcoAc.Accacd;
                }

                if (trOtherAc == null)
                {
                    searchCondiVo.trOtherAcopno = 0;
                    searchCondiVo.trOtherAcopseq = "";
                    searchCondiVo.trOtherAccacd = "";
                }
                else
                {
                    searchCondiVo.trOtherAcopno = int.Parse(trOtherAc.Acopno);
                    searchCondiVo.trOtherAcopseq = trOtherAc.Acopseq;
                    searchCondiVo.trOtherAccacd = trOtherAc.Accacd;
                }

                // Runs after the other-account block and sets the trustee account fields, including
                // trusteeAccacd.
                if (trusteeAc == null)
                {
                    searchCondiVo.trusteeAcopno = 0;
                    searchCondiVo.trusteeAcopseq = "";
                    searchCondiVo.trusteeAccacd = "";
                }
                else
                {
                    searchCondiVo.trusteeAcopno = int.Parse(trusteeAc.Acopno);
                    searchCondiVo.trusteeAcopseq = trusteeAc.Acopseq;
                    searchCondiVo.trusteeAccacd = trusteeAc.Accacd;
                }

                // The service code and role are sent as set, defaulting to "41" and "01".
                searchCondiVo.svcCd = serviceCd;        //서비스코드
                searchCondiVo.svcRoleCd = serviceRole;  //서비스역할코드

                searchCondiVo.indiCustno = indiCustno;
                searchCondiVo.userRegiSeq = userRegiseq;
                searchCondiVo.userTpcd = userTpcd;


                // The results are enumerated with foreach, so the service must return an array,
                // even an empty one.
                ClcallTrnoSrchResultVO[] results = proxy.requestClcallTrnoSrch(searchCondiVo);

                


                // Each row's clcallTrno is used as both the code value and the displayed text. For
                // example, a row with "T100" shows "T100" and selects the value "T100".
                foreach (ClcallTrnoSrchResultVO clcallTrnoSrchResultVo in results)
                {
                    CommonCodeT commonCodeT = new CommonCodeT();
                    commonCodeT.CodeValue = clcallTrnoSrchResultVo.clcallTrno;
                    commonCodeT.CodeValueDescription = clcallTrnoSrchResultVo.clcallTrno;
                    
                    commonList.Add(commonCodeT);
                }
                
                cboClcallTrno.ItemsSource = commonList;

                // Runs after ItemsSource is assigned, so the leading item goes in front of the new
                // results; None falls through and adds nothing.
                switch (ExtraComboItem)
                {
                    case ExtraComboItems.All:
                        JALDETROComboBoxUtil.SetFirstItem(this.cboClcallTrno, "0", JALDETROComboBoxUtil.ItemType.ALL);
                        break;
                    case ExtraComboItems.Select:
                        JALDETROComboBoxUtil.SetFirstItem(this.cboClcallTrno, "0", JALDETROComboBoxUtil.ItemType.SELECT);
                        break;
                }

                // Selects the leading item when one was added; with None it selects the first
                // result.
                cboClcallTrno.SelectedIndex = 0;
            }

            finally
            {
                if (proxy != null) ((System.IDisposable)proxy).Dispose();
            }
        }

        /// <summary>
        /// Gives direct access to the combo's index, where index 0 is the leading item if one was
        /// added.
        /// </summary>
        public int SelectedIndex
        {
            get { return cboClcallTrno.SelectedIndex; }
            set { cboClcallTrno.SelectedIndex = value; }
        } 


        /// <summary>
        /// Does the same steps as the end of RetrieveClcallTrno, but over an empty list, so the
        /// combo shows only the leading item, if any.
        /// </summary>
        public void Clear()
        {
            cboClcallTrno.ItemsSource = new BindingList<CommonCodeT>();

            switch (ExtraComboItem)
            {
                case ExtraComboItems.All:
                    JALDETROComboBoxUtil.SetFirstItem(this.cboClcallTrno, "0", JALDETROComboBoxUtil.ItemType.ALL);
                    break;
                case ExtraComboItems.Select:
                    JALDETROComboBoxUtil.SetFirstItem(this.cboClcallTrno, "0", JALDETROComboBoxUtil.ItemType.SELECT);
                    break;
            }

            // With All or Select this selects the leading "0" item. With None the combo has no
            // entries.
            cboClcallTrno.SelectedIndex = 0;
        }

    }
}
