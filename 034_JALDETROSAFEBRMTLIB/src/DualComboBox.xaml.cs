/*
 * A WPF user control that pairs two combo boxes: a parent list of base dates and a child list of
 * codes that belong to the selected date. Each retrieve method calls the IssuSessDdProcRgtCmmWS
 * service once and turns the returned rows into two lists. One list is the parent items, with
 * consecutive repeats of a date collapsed. The other keeps every row and is parked in hiddenDay's
 * ItemsSource. When the parent selection changes, cboParent_SelectionChanged filters hiddenDay's
 * rows by the chosen date into cboChild and, if set, into the combolist field. A retrieve method
 * must therefore run before any parent selection can produce child items.
 */
#pragma warning disable 1591
#pragma warning disable 1718
#pragma warning disable 0168

#region Using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Cylerel.Controls.Validation;
using System.Windows.Input;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI.Controls;

using JALDETRO.SAFE.BRM.TLIB.COMN.IssuSessDdProcRgtCmmWS;
using JALDETRO.SAFE.BRM.TLIB.Utility;

using System.ServiceModel;
using System.ComponentModel;

using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.UI.Controls.CommonSearch;

#endregion

namespace JALDETRO.SAFE.BRM.TLIB
{
    /// <summary>
    /// DualCombo.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DualComboBox : UserControl
    {
        /// <summary>
        /// Default value is null and bindings are two-way unless a binding says otherwise; Text and
        /// ParentValue both read and write this one property.
        /// </summary>
        public static DependencyProperty ParentValueProperty = DependencyProperty.Register("ParentValue", typeof(string), typeof(DualComboBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ParentValueChanged));
        /// <summary>
        /// Optional combo assigned from outside; when non-null it receives the same child list as
        /// cboChild and is emptied by ClearSeleValue and by a valid 8-character entry in
        /// cboParent_KeyUp.
        /// </summary>
        public ComboBox combolist;
        /// <summary>
        /// Raised by cboParent_SelectionChanged with the selected parent CommonCodeT wrapped in
        /// CodeSelectedEventArgs.
        /// </summary>
        public event EventHandler<CodeSelectedEventArgs> ParentSelected;
        /// <summary>
        /// Raised through RaiseParentSelectionInvalidated with an empty EventArgs.
        /// </summary>
        public event EventHandler<EventArgs> ParentSelectionInvalidated;
        /// <summary>
        /// Holds the reference to cboParent once sameCombo has been called; it is null before that.
        /// </summary>
        public ComboBox comboParent;
	    /// <summary>
	    /// Registered like ParentValueProperty: null default, two-way by default, with
	    /// ChildValueChanged as its change callback.
	    /// </summary>
	    public static DependencyProperty ChildValueProperty = DependencyProperty.Register("ChildValue", typeof(string), typeof(DualComboBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, ChildValueChanged));
	    /// <summary>
	    /// Raised by cboChild_SelectionChanged; the payload is the sender combo, not a selected
	    /// CommonCodeT.
	    /// </summary>
	    public event EventHandler<CodeSelectedEventArgs> ChildSelected;
	    public event EventHandler<EventArgs> ChildSelectionInvalidated;

        /// <summary>
        /// Stores cboParent in comboParent and returns that same instance, so callers work on the
        /// live parent combo rather than a copy.
        /// </summary>
        public ComboBox sameCombo()
        {
            comboParent = cboParent;
            return comboParent;   
        }

        /// <summary>
        /// WPF calls this whenever ParentValue changes, passing the owning DualComboBox as sender.
        /// </summary>
        public static void ParentValueChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var cleanLibCodeCombobox = sender as DualComboBox;
            if (cleanLibCodeCombobox != null)
            {
            }
        }

        /// <summary>
        /// WPF calls this whenever ChildValue changes, passing the owning DualComboBox as sender.
        /// </summary>
        public static void ChildValueChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var cleanLibCodeCombobox = sender as DualComboBox;
            if (cleanLibCodeCombobox != null)
            {
            }
        }

        /// <summary>
        /// The null check makes the raise a no-op when no handler is attached; rtnVO is passed
        /// through unchanged inside CodeSelectedEventArgs.
        /// </summary>
        protected void RaiseParentSelected(object rtnVO)
        {
            if (ParentSelected != null)
                ParentSelected(this, new CodeSelectedEventArgs(rtnVO));
        }

        /// <summary>
        /// Same no-subscriber guard as RaiseParentSelected, with a fresh empty EventArgs each time.
        /// </summary>
        protected void RaiseParentSelectionInvalidated()
        {
            if (ParentSelectionInvalidated != null)
                ParentSelectionInvalidated(this, new EventArgs());
        }
        /// <summary>
        /// Wraps whatever object it is given; cboChild_SelectionChanged passes the combo control
        /// here.
        /// </summary>
        protected void RaiseChildSelected(object rtnVO)
        {
            if (ChildSelected != null)
                ChildSelected(this, new CodeSelectedEventArgs(rtnVO));
        }
        /// <summary>
        /// Does nothing when ChildSelectionInvalidated has no subscribers.
        /// </summary>
        protected void RaiseChildSelectionInvalidated()
        {
            if (ChildSelectionInvalidated != null)
                ChildSelectionInvalidated(this, new EventArgs());
        }
        /// <summary>
        /// Parent 값
        /// </summary>
        public String ParentValue
        {
            // Returns null until something sets the value, because the registered default is null.
            get
            {
                return (String)GetValue(ParentValueProperty);
            }
            set
            {
                SetValue(ParentValueProperty, value);
            }
        }

        /// <summary>
        /// Combo의 Text 값을 가져온다
        /// </summary>
        public String Text
        {
            // Reads ParentValueProperty, not cboParent.Text, and maps null to "" so callers never
            // receive null from this getter.
            get {
                if ((String)GetValue(ParentValueProperty) == null)
                {
                    return "";
                }
                else
                {
                    return (String)GetValue(ParentValueProperty);
                }
            }
            // Writes ParentValueProperty, so setting Text also changes ParentValue and anything
            // bound to it.
            set { SetValue(ParentValueProperty, value); }
        }
	    /// <summary>
	    /// Child 값
	    /// </summary>
	    public String ChildValue
	    {
		    // Returns null until set, matching the null default in ChildValueProperty's metadata.
		    get
		    {
			    return (String)GetValue(ChildValueProperty);
		    }
		    set
		    {
			    SetValue(ChildValueProperty, value);
		    }
	    }

        /// <summary>
        /// 생성자
        /// </summary>
        public DualComboBox()
        {
            // Loads the XAML that creates cboParent, cboChild and hiddenDay; every other method
            // uses them, so this must run first.
            InitializeComponent();
        }

        /// <summary>
        /// Only the exact string "Y" shows the child combo; null, "y" or any other value collapses
        /// it.
        /// </summary>
        public void rgtRacdYN(string rgtRacdYN)
        {
		    if ( "Y".Equals(rgtRacdYN)){
			    cboChild.Visibility = Visibility.Visible;
		    }else{
			    cboChild.Visibility = Visibility.Collapsed;
			    // Removes the child combo's validation rules so a collapsed combo does not take
			    // part in validation; showing it again later does not register them back.
			    ValidationManager.UnRegisterAllValidationRule(this.cboChild);
		    }
        }

        /// <summary>
        /// CommonCodeT
        /// </summary>
        private CommonCodeT MakeCommonCodeT(string codeValue, string codeDescription)
        {
            // Child items get only CodeValue and description; CodeID and CodeName stay unset, so a
            // child item does not carry its parent date.
            CommonCodeT commonCode = new CommonCodeT()
            {
                CodeValue = codeValue,
                CodeValueDescription = codeDescription,
            };

            return commonCode;
        }

        /// <summary>
        /// DualCombo 기본 선택값 전체 removel
        /// </summary>
        public void ClearSeleValue()
        {
            
            // Only when the parent has an ItemsSource are the lists emptied and both combos
            // disabled; hiddenDay keeps its previous rows either way.
            if (cboParent.ItemsSource != null)
            {
                cboParent.Text = "";
                // An empty string used as ItemsSource is an IEnumerable of zero characters, so the
                // combo shows no items; Items.Count then becomes 0, and cboParent_SelectionChanged
                // skips its work.
                cboParent.ItemsSource = string.Empty;
                cboChild.ItemsSource = string.Empty;
                if (combolist != null)
                {
                    combolist.ItemsSource = string.Empty;
                }
                cboParent.IsEnabled = false;
                cboChild.IsEnabled = false;
            }
            // Runs whether or not the block above ran, so typed text is cleared even when no list
            // was ever loaded.
            if (cboParent.Text != null)
            {
                cboParent.Text = "";
            }
        }

        /// <summary>
        /// 기준일자 리트리브 발행회차별 
        /// </summary>
        /// <param name="issucoCustno"></param>
        public void retrieveIssucoByStddt(string issucoCustno)
        {
            // A new proxy is created for each call and disposed at the end of the using block;
            // this overload fills issucoCustno and pairs it with serType "1", the same pairing
            // retrieveBuyreqByStddt uses.
            using (var proxy = EndpointFactory.GetProxy<COMNIssuSessDdProcRgtCmmWSPortTypeClient>("COMN.IssuSessDdProcRgtCmmWS"))
            {
                IssucoBySchDetailsVO issucobyVO = new IssucoBySchDetailsVO();

                issucobyVO.issucoCustno = issucoCustno;
                issucobyVO.serType = "1";

                IssucoBySchDetailsVO[] returnVOss = proxy.retrieveIssucoByStddt(issucobyVO);

                // A null or empty reply goes to the else branch, so commonCodeList[0] below is
                // only read when at least one row exists.
                if (returnVOss != null && returnVOss.Length > 0)
                {
                    // BindingList instances are used for both lists, so they raise list-change
                    // notifications to bound controls.
                    IList<CommonCodeT> commonCodeList = new BindingList<CommonCodeT>();
                    IList<CommonCodeT> hiddenCommonCodeList = new BindingList<CommonCodeT>();

                    CommonCodeT commonCode = null;
                    CommonCodeT hiddenCommonCode = null;

                    int i = 0;
                    string eqlText = "";
                    string rgtStddtText = "";

                    // Collapses only adjacent rows with the same rgtStddt: dates D1, D1, D2, D1
                    // give parent items D1, D2, D1. Non-adjacent repeats therefore stay separate.
                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        rgtStddtText = returnVOsss.rgtStddt;

                        if (!eqlText.Equals(rgtStddtText))
                        {
                            commonCode = new CommonCodeT();
                            commonCode.CodeValue = returnVOsss.rgtStddt;
                            commonCode.CodeValueDescription = returnVOsss.rgtStddt;
                            // For each run of one date, the parent item keeps eltscYn and
                            // eltscYnnm from the first row of that run.
                            commonCode.CodeID = returnVOsss.eltscYn;
                            commonCode.CodeName = returnVOsss.eltscYnnm;

                            // Because i always equals the current count, Insert(i, …) appends,
                            // keeping the service's row order.
                            commonCodeList.Insert(i, commonCode);
                            i++;
                        }
                        eqlText = rgtStddtText;
                    }

                    int j = 0;

                    // Second pass keeps every row; putting the date in CodeID is what lets
                    // cboParent_SelectionChanged find the children of a parent date.
                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        hiddenCommonCode = new CommonCodeT();

                        hiddenCommonCode.CodeID = returnVOsss.rgtStddt;
                        hiddenCommonCode.CodeValue = returnVOsss.rgtRacd;
                        hiddenCommonCode.CodeValueDescription = returnVOsss.rgtRaNm;

                        hiddenCommonCodeList.Insert(j, hiddenCommonCode);
                        j++;
                    }

                    cboParent.ItemsSource = commonCodeList;
                    // hiddenDay acts only as a store of all rows for later filtering by the parent
                    // selection.
                    hiddenDay.ItemsSource = hiddenCommonCodeList;

                    cboParent.IsEnabled = true;
                    cboChild.IsEnabled = true;

                    // Selecting the first date changes cboParent's selection, which raises its
                    // SelectionChanged event.
                    cboParent.SelectedValue = commonCodeList[0].CodeValue;
                }
                else
                {
                    // The SCRG0266 resource text is formatted with "기준일"; both combos are
                    // disabled, but their previous items stay in place.
                    JaldetroMessageBox.Show(this, Options.Ok, string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SCRG0266, "기준일"), MessageBoxType.Information);
                    cboParent.IsEnabled = false;
                    cboChild.IsEnabled = false;
                }

            }
        }
            
        /// <summary>
        /// 기준일자 리트리브 발행회차별 
        /// </summary>
        /// <param name="issucoCustno"></param>
        public void retrieveIssucoByStddt(string issucoCustno, string serType)
        {
            // Same flow as the one-argument overload, except that the request is sent with serType
            // "3".
            using (var proxy = EndpointFactory.GetProxy<COMNIssuSessDdProcRgtCmmWSPortTypeClient>("COMN.IssuSessDdProcRgtCmmWS"))
            {
                IssucoBySchDetailsVO issucobyVO = new IssucoBySchDetailsVO();

                issucobyVO.issucoCustno = issucoCustno;
                issucobyVO.serType = "3";

                // The reply is processed exactly as in the one-argument overload: distinct
                // consecutive dates become parent items, and all rows go to hiddenDay.
                IssucoBySchDetailsVO[] returnVOss = proxy.retrieveIssucoByStddt(issucobyVO);

                if (returnVOss != null && returnVOss.Length > 0)
                {
                    IList<CommonCodeT> commonCodeList = new BindingList<CommonCodeT>();
                    IList<CommonCodeT> hiddenCommonCodeList = new BindingList<CommonCodeT>();

                    CommonCodeT commonCode = null;
                    CommonCodeT hiddenCommonCode = null;

                    int i = 0;
                    string eqlText = "";
                    string rgtStddtText = "";

                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        rgtStddtText = returnVOsss.rgtStddt;

                        // Same adjacent-only collapsing as before: rows D1, D1, D2 yield two
                        // parent items, D1 and D2.
                        if (!eqlText.Equals(rgtStddtText))
                        {
                            commonCode = new CommonCodeT();
                            commonCode.CodeValue = returnVOsss.rgtStddt;
                            commonCode.CodeValueDescription = returnVOsss.rgtStddt;
                            commonCode.CodeID = returnVOsss.eltscYn;
                            commonCode.CodeName = returnVOsss.eltscYnnm;

                            commonCodeList.Insert(i, commonCode);
                            i++;
                        }
                        eqlText = rgtStddtText;
                    }

                    int j = 0;

                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        hiddenCommonCode = new CommonCodeT();

                        hiddenCommonCode.CodeID = returnVOsss.rgtStddt;
                        hiddenCommonCode.CodeValue = returnVOsss.rgtRacd;
                        hiddenCommonCode.CodeValueDescription = returnVOsss.rgtRaNm;

                        hiddenCommonCodeList.Insert(j, hiddenCommonCode);
                        j++;
                    }

                    cboParent.ItemsSource = commonCodeList;
                    hiddenDay.ItemsSource = hiddenCommonCodeList;

                    cboParent.IsEnabled = true;
                    cboChild.IsEnabled = true;

                    // Picks the first parent date; commonCodeList cannot be empty here because the
                    // reply had at least one row.
                    cboParent.SelectedValue = commonCodeList[0].CodeValue;
                }
                else
                {
                    // An empty reply shows the same SCRG0266 message and disables both combos.
                    JaldetroMessageBox.Show(this, Options.Ok, string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SCRG0266, "기준일"), MessageBoxType.Information);
                    cboParent.IsEnabled = false;
                    cboChild.IsEnabled = false;
                }

            }
        }
        /// <summary>
        /// 기준일자 리트리브 펀드별 
        /// </summary>
        /// <param name="fundCd"></param>
        public void retrieveFundByStddt(string fundCd)
        {
            // Fund variant: fills fundCd instead of issucoCustno and sends serType "2".
            using (var proxy = EndpointFactory.GetProxy<COMNIssuSessDdProcRgtCmmWSPortTypeClient>("COMN.IssuSessDdProcRgtCmmWS"))
            {
                IssucoBySchDetailsVO issucobyVO = new IssucoBySchDetailsVO();

                issucobyVO.fundCd = fundCd;
                issucobyVO.serType = "2";

                IssucoBySchDetailsVO[] returnVOss = proxy.retrieveIssucoByStddt(issucobyVO);

                if (returnVOss != null && returnVOss.Length > 0)
                {
                    IList<CommonCodeT> commonCodeList = new BindingList<CommonCodeT>();
                    IList<CommonCodeT> hiddenCommonCodeList = new BindingList<CommonCodeT>();

                    CommonCodeT commonCode = null;
                    CommonCodeT hiddenCommonCode = null;

                    int i = 0;
                    string eqlText = "";
                    string rgtStddtText = "";

                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        rgtStddtText = returnVOsss.rgtStddt;

                        // Unlike the issuer variants, parent items here carry no CodeID or
                        // CodeName, so eltscYn values are not available on them.
                        if (!eqlText.Equals(rgtStddtText))
                        {
                            commonCode = new CommonCodeT();
                            commonCode.CodeValue = returnVOsss.rgtStddt;
                            commonCode.CodeValueDescription = returnVOsss.rgtStddt;

                            commonCodeList.Insert(i, commonCode);
                            i++;
                        }
                        eqlText = rgtStddtText;
                    }

                    int j = 0;

                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        hiddenCommonCode = new CommonCodeT();

                        hiddenCommonCode.CodeID = returnVOsss.rgtStddt;
                        hiddenCommonCode.CodeValue = returnVOsss.rgtRacd;
                        hiddenCommonCode.CodeValueDescription = returnVOsss.rgtRaNm;

                        hiddenCommonCodeList.Insert(j, hiddenCommonCode);
                        j++;
                    }

                    cboParent.ItemsSource = commonCodeList;
                    hiddenDay.ItemsSource = hiddenCommonCodeList;

                    // Here the first date is selected before the combos are enabled, while the
                    // other retrieve methods enable them first.
                    cboParent.SelectedValue = commonCodeList[0].CodeValue;

                    cboParent.IsEnabled = true;
                    cboChild.IsEnabled = true;
                }
                else
                {
                    // The no-data path behaves the same as in the other retrieve methods.
                    JaldetroMessageBox.Show(this, Options.Ok, string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SCRG0266, "기준일"), MessageBoxType.Information);
                    cboParent.IsEnabled = false;
                    cboChild.IsEnabled = false;
                }

            }
        }
        /// <summary>
        /// 기준일자 리트리브 발행회차별 (선행,대기건 제외)
        /// </summary>
        /// <param name="issucoCustno"></param>
        public void retrieveIssucoByStddtRacd(string issucoCustno, string arrRgtRacd)
        {
            // Same as the one-argument issuer retrieve, plus arrRgtRacd, which is passed to the
            // service unchanged as an extra request field.
            using (var proxy = EndpointFactory.GetProxy<COMNIssuSessDdProcRgtCmmWSPortTypeClient>("COMN.IssuSessDdProcRgtCmmWS"))
            {
                IssucoBySchDetailsVO issucobyVO = new IssucoBySchDetailsVO();

                issucobyVO.issucoCustno = issucoCustno;
                issucobyVO.serType = "1";
                issucobyVO.arrRgtRacd = arrRgtRacd;

                IssucoBySchDetailsVO[] returnVOss = proxy.retrieveIssucoByStddt(issucobyVO);

                if (returnVOss != null && returnVOss.Length > 0)
                {
                    IList<CommonCodeT> commonCodeList = new BindingList<CommonCodeT>();
                    IList<CommonCodeT> hiddenCommonCodeList = new BindingList<CommonCodeT>();

                    CommonCodeT commonCode = null;
                    CommonCodeT hiddenCommonCode = null;

                    int i = 0;
                    string eqlText = "";
                    string rgtStddtText = "";

                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        rgtStddtText = returnVOsss.rgtStddt;

                        // The first row of each run of equal adjacent dates becomes a parent item,
                        // carrying that row's eltscYn and eltscYnnm.
                        if (!eqlText.Equals(rgtStddtText))
                        {
                            commonCode = new CommonCodeT();
                            commonCode.CodeValue = returnVOsss.rgtStddt;
                            commonCode.CodeValueDescription = returnVOsss.rgtStddt;
                            commonCode.CodeID = returnVOsss.eltscYn;
                            commonCode.CodeName = returnVOsss.eltscYnnm;

                            commonCodeList.Insert(i, commonCode);
                            i++;
                        }
                        eqlText = rgtStddtText;
                    }

                    int j = 0;

                    // Every returned row becomes a hidden item keyed by its date in CodeID.
                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        hiddenCommonCode = new CommonCodeT();

                        hiddenCommonCode.CodeID = returnVOsss.rgtStddt;
                        hiddenCommonCode.CodeValue = returnVOsss.rgtRacd;
                        hiddenCommonCode.CodeValueDescription = returnVOsss.rgtRaNm;

                        hiddenCommonCodeList.Insert(j, hiddenCommonCode);
                        j++;
                    }

                    cboParent.ItemsSource = commonCodeList;
                    hiddenDay.ItemsSource = hiddenCommonCodeList;

                    cboParent.IsEnabled = true;
                    cboChild.IsEnabled = true;
                    // Selecting the first parent date triggers the child filtering through
                    // SelectionChanged.
                    cboParent.SelectedValue = commonCodeList[0].CodeValue;
                }
                else
                {
                    JaldetroMessageBox.Show(this, Options.Ok, string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SCRG0266, "기준일"), MessageBoxType.Information);
                    cboParent.IsEnabled = false;
                    cboChild.IsEnabled = false;
                }

            }
        }
        /// <summary>
        /// 기준일자 리트리브 펀드별 (선해,대기건 제외)
        /// </summary>
        /// <param name="fundCd"></param>
        public void retrieveFundByStddtRacd(string fundCd, string arrRgtRacd)
        {
            // Fund counterpart of retrieveIssucoByStddtRacd: fundCd, serType "2" and arrRgtRacd go
            // to the service as given.
            using (var proxy = EndpointFactory.GetProxy<COMNIssuSessDdProcRgtCmmWSPortTypeClient>("COMN.IssuSessDdProcRgtCmmWS"))
            {
                IssucoBySchDetailsVO issucobyVO = new IssucoBySchDetailsVO();

                issucobyVO.fundCd = fundCd;
                issucobyVO.serType = "2";
                issucobyVO.arrRgtRacd = arrRgtRacd;

                IssucoBySchDetailsVO[] returnVOss = proxy.retrieveIssucoByStddt(issucobyVO);

                if (returnVOss != null && returnVOss.Length > 0)
                {
                    IList<CommonCodeT> commonCodeList = new BindingList<CommonCodeT>();
                    IList<CommonCodeT> hiddenCommonCodeList = new BindingList<CommonCodeT>();

                    CommonCodeT commonCode = null;
                    CommonCodeT hiddenCommonCode = null;

                    int i = 0;
                    string eqlText = "";
                    string rgtStddtText = "";

                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        rgtStddtText = returnVOsss.rgtStddt;

                        // As in retrieveFundByStddt, parent items hold only the date in CodeValue
                        // and description.
                        if (!eqlText.Equals(rgtStddtText))
                        {
                            commonCode = new CommonCodeT();
                            commonCode.CodeValue = returnVOsss.rgtStddt;
                            commonCode.CodeValueDescription = returnVOsss.rgtStddt;

                            commonCodeList.Insert(i, commonCode);
                            i++;
                        }
                        eqlText = rgtStddtText;
                    }

                    int j = 0;

                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        hiddenCommonCode = new CommonCodeT();

                        hiddenCommonCode.CodeID = returnVOsss.rgtStddt;
                        hiddenCommonCode.CodeValue = returnVOsss.rgtRacd;
                        hiddenCommonCode.CodeValueDescription = returnVOsss.rgtRaNm;

                        hiddenCommonCodeList.Insert(j, hiddenCommonCode);
                        j++;
                    }

                    cboParent.ItemsSource = commonCodeList;
                    hiddenDay.ItemsSource = hiddenCommonCodeList;

                    cboParent.IsEnabled = true;
                    cboChild.IsEnabled = true;
                    // The selection is made after enabling, so the child list is built while both
                    // combos are enabled.
                    cboParent.SelectedValue = commonCodeList[0].CodeValue;
                }
                else
                {
                    JaldetroMessageBox.Show(this, Options.Ok, string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SCRG0266, "기준일"), MessageBoxType.Information);
                    cboParent.IsEnabled = false;
                    cboChild.IsEnabled = false;
                }

            }
        }
         /// <summary>
        /// 기준일자 리트리브 매입신청서
        /// </summary>
        /// <param name="strCustno"></param>
        /// <param name="strBizGbn"></param>
        public void retrieveBuyreqByStddt(string strCustno, string strBizGbn)
        {
            // strBizGbn chooses the key field: "1" fills issucoCustno and "2" fills fundCd. Any
            // other value fills neither but is still sent as serType.
            using (var proxy = EndpointFactory.GetProxy<COMNIssuSessDdProcRgtCmmWSPortTypeClient>("COMN.IssuSessDdProcRgtCmmWS"))
            {
                IssucoBySchDetailsVO issucobyVO = new IssucoBySchDetailsVO();

                if ("1".Equals(strBizGbn))
                {
                    issucobyVO.issucoCustno = strCustno;
                }
                else if ("2".Equals(strBizGbn))
                {
                    issucobyVO.fundCd = strCustno;
                }

                issucobyVO.serType = strBizGbn;
                // Every request from this method carries rgtRacd "900" in addition to the chosen
                // key.
                issucobyVO.rgtRacd = "900";

                IssucoBySchDetailsVO[] returnVOss = proxy.retrieveIssucoByStddt(issucobyVO);

                if (returnVOss != null && returnVOss.Length > 0)
                {
                    IList<CommonCodeT> commonCodeList = new BindingList<CommonCodeT>();
                    IList<CommonCodeT> hiddenCommonCodeList = new BindingList<CommonCodeT>();

                    CommonCodeT commonCode = null;
                    CommonCodeT hiddenCommonCode = null;

                    int i = 0;
                    string eqlText = "";
                    string rgtStddtText = "";

                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        rgtStddtText = returnVOsss.rgtStddt;

                        // Parent items are built as in the fund variants, with no CodeID or
                        // CodeName.
                        if (!eqlText.Equals(rgtStddtText))
                        {
                            commonCode = new CommonCodeT();
                            commonCode.CodeValue = returnVOsss.rgtStddt;
                            commonCode.CodeValueDescription = returnVOsss.rgtStddt;

                            commonCodeList.Insert(i, commonCode);
                            i++;
                        }
                        eqlText = rgtStddtText;
                    }

                    int j = 0;

                    foreach (IssucoBySchDetailsVO returnVOsss in returnVOss)
                    {
                        hiddenCommonCode = new CommonCodeT();

                        hiddenCommonCode.CodeID = returnVOsss.rgtStddt;
                        hiddenCommonCode.CodeValue = returnVOsss.rgtRacd;
                        hiddenCommonCode.CodeValueDescription = returnVOsss.rgtRaNm;

                        hiddenCommonCodeList.Insert(j, hiddenCommonCode);
                        j++;
                    }

                    cboParent.ItemsSource = commonCodeList;
                    hiddenDay.ItemsSource = hiddenCommonCodeList;

                    cboParent.IsEnabled = true;
                    cboChild.IsEnabled = true;
                    // Same first-item selection as the other retrieve methods.
                    cboParent.SelectedValue = commonCodeList[0].CodeValue;
                }
                else
                {
                    // Shows SCRG0266 formatted with "기준일" and disables both combos when no rows
                    // come back.
                    JaldetroMessageBox.Show(this, Options.Ok, string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SCRG0266, "기준일"), MessageBoxType.Information);
                    cboParent.IsEnabled = false;
                    cboChild.IsEnabled = false;
                }

            }
        }
        //Parent Combo 선택 변경 시 Child 목록 세팅
        public void cboParent_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The guard skips everything when the parent list is empty, for example after
            // ClearSeleValue set its ItemsSource to an empty string.
            if (cboParent.Items.Count > 0)
            {
                String parentVal = "";
                if (cboParent.SelectedValue != null)
                {
                    // SelectedValue is compared with hiddenDay's CodeID values. The retrieve
                    // methods select by CodeValue, which holds the same rgtStddt, so the two
                    // match.
                    parentVal = cboParent.SelectedValue.ToString();
                }
                else
                {
                    // With no selection, the first parent item's date is used, so the child list
                    // still reflects a date.
                    if (cboParent.Items[0] != null)
                    {
                        parentVal = ((CommonCodeT)cboParent.Items[0]).CodeValue;
                    }
                }

                // The event payload is the selected parent CommonCodeT; the event is not raised
                // when nothing is selected.
                CommonCodeT selectedComboBoxItem = (sender as JALDETROComboBox).SelectedItem as CommonCodeT;

                if (selectedComboBoxItem != null)
                {
                    RaiseParentSelected(selectedComboBoxItem);
                }
                IList<CommonCodeT> commonCodeList = new BindingList<CommonCodeT>();

                // Example: hidden rows (D1,R1), (D1,R2), (D2,R3) with parent D1 give child items
                // R1 and R2, in the service's order.
                foreach (CommonCodeT cc in hiddenDay.Items)
                {
				    if(cc.CodeID.Equals(parentVal)){
                        commonCodeList.Add(MakeCommonCodeT(cc.CodeValue ,cc.CodeValueDescription));
				    }
                }

                // cboChild gets a new list on each parent change, but no child item is selected
                // here.
                cboChild.ItemsSource = commonCodeList;

                if (combolist != null)
                {
                    combolist.ItemsSource = commonCodeList;
                    if (commonCodeList.Count > 0)
                    {
                        // Unlike cboChild, combolist has its first child selected automatically
                        // whenever the filtered list is not empty.
                        combolist.SelectedValue = commonCodeList[0].CodeValue;
                    }
                }
            }
        }

	    //Child Combo 선택 변경 시 ChildSelected 발생
	    private void cboChild_SelectionChanged(object sender, SelectionChangedEventArgs e){
		    // Handlers receive the child combo as the payload and must read its selection
		    // themselves.
		    RaiseChildSelected(sender);
	    }
        
        private void cboParent_KeyUp(object sender, KeyEventArgs e)
        {
            if (cboParent.Text != null)
            {
                // Releasing Delete skips the check, so deleting down to 8 characters does not
                // trigger a reformat.
                if (!Key.Delete.ToString().Equals(e.Key.ToString()))
                {
                    // Validation runs only when the typed text is exactly 8 characters long;
                    // shorter or longer text is left as typed.
                    if (cboParent.Text.Length == 8)
                    {

                        System.Diagnostics.Debug.WriteLine("................" + cboParent.Text + "!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
                        // BRMDateUtil.ReturnDateFormat returning "" is treated as an invalid date:
                        // a SCRG0327 message is shown, the text is cleared, and combolist is left
                        // untouched.
                        if ("".Equals(BRMDateUtil.ReturnDateFormat(cboParent.Text)))
                        {
                            JaldetroMessageBox.Show(this, Options.Ok, JALDETRO.UIFramework.Multilingual.Properties.Resources.SCRG0327, MessageBoxType.Information);
                            cboParent.Text = "";
                            return;
                        }

                        if (combolist != null)
                        {
                            // A valid typed date empties combolist so it no longer shows children
                            // of the previously selected date.
                            combolist.ItemsSource = string.Empty;
                        }

                        // Replaces the 8 typed characters with the formatted result of
                        // BRMDateUtil.ReturnDateFormat.
                        cboParent.Text = BRMDateUtil.ReturnDateFormat(cboParent.Text);
                    }
                }
            }
        }

        /// <summary>
        /// Only the exact string "Y" enables the parent combo; cboChild's enabled state is not
        /// changed here.
        /// </summary>
        public void SetIsEnabled(string setValue)
        {
            if ("Y".Equals(setValue))
            {
                cboParent.IsEnabled = true;
            }
            else
            {
                cboParent.IsEnabled = false;
            }
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 1718
#pragma warning restore 0168
