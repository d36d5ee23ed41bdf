/*
 * Hosts an account search control inside a grid cell popup and keeps the grid record's account
 * fields in step with it. The constructors bind it to a grid in one of two modes: a single
 * hyphenated code field, or separate account number, sequence and (for the AccountNo_642 format)
 * classification fields. In separate mode, and in single-field mode with the 642 format, they also
 * hook record initialization so the code cell is rebuilt from the parts and the name cell is
 * tagged with a classification name. GetValues loads the current record into the embedded control
 * while _InSettingProcess is raised, and the selection and invalidation handlers write back to the
 * record only when that flag is down. For the 642 format, per-cell unspecified accounts and
 * classification combo lists are kept in a GrdAccountInfo on the cell tag and restored into the
 * control the next time GetValues runs for that cell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;
using System.Diagnostics;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace JALDETRO.UIFramework.UI.Controls 
{
    public partial class GridAccountSrchCtrl : GridSearchControlBase
    {
        /// <summary>
        /// Assigned from the XAML-declared srchCtrl in InitAccountControl; every wrapper property
        /// below dereferences it, so they can only be used on instances built by a constructor that
        /// calls InitAccountControl, which the parameterless constructor does not.
        /// </summary>
        private AccountSearchControl _AccountControl;

        /// <summary>
        /// 현재 적용된 계좌 검색 컨트롤을 반환한다.
        /// </summary>
        public AccountSearchControl AccountControl { get { return _AccountControl; } }

        /// <summary>
        /// 계좌 선택 시 발생한다.
        /// </summary>
        public event EventHandler<AccountSelectedEventArgs> ControlSelected;

        #region AccountSearchControl 속성 Wrapping 

        /// <summary>
        /// 계좌 검색 항목(명세서/원장서/가격입력)을 지정한다.
        /// </summary>
        public AccountFormat AccountListFormat
        {
            get { return _AccountControl.AccountListFormat; }
            set { _AccountControl.AccountListFormat = value; }
        }

        /// <summary>
        /// 계좌 변경이 가능한지 여부를 지정한다.
        /// </summary>
        public bool AllSearchAccount
        {
            get { return _AccountControl.AllSearchAccount; }
            set { _AccountControl.AllSearchAccount = value; }
        }

        /// <summary>
        /// 계좌 구분 변경이 가능한지 여부를 지정한다.
        /// </summary>
        public bool AllSearchCategory
        {
            get { return _AccountControl.AllSearchCategory; }
            set { _AccountControl.AllSearchCategory = value; }
        }

        /// <summary>
        /// 상세 계좌 정보 조회 여부를 지정한다.
        /// </summary>
        public bool IsDetailSearchIRC
        {
            get { return _AccountControl.IsDetailSearchIRC; }
            set { _AccountControl.IsDetailSearchIRC = value; }
        }

        /// <summary>
        /// 불특정 계좌에 대한 검색인지 지정한다.
        /// </summary>
        public bool IsUnspecificSearchAll
        {
            get { return _AccountControl.IsUnspecificSearchAll; }
            set { _AccountControl.IsUnspecificSearchAll = value; }
        }

        /// <summary>
        /// 최초 수행 시 우선순위에 따른 설정 여부를 지정한다.
        /// </summary>
        public SelectPriorityFormat SelectPriority
        {
            get { return _AccountControl.SelectPriority; }
            set { _AccountControl.SelectPriority = value; }
        }

        /// <summary>
        /// 최초 수행 시 우선순위에 따른 설정할 ACCACD 값을 지정한다.
        /// </summary>
        public string SelectPriorityAccacd
        {
            get { return _AccountControl.SelectPriorityAccacd; }
            set { _AccountControl.SelectPriorityAccacd = value; }
        }

        /// <summary>
        /// 코드 명을 지정한다.
        /// 주로 그리드 헤더값으로 사용한다.
        /// </summary>
        public override string CodeTitle { get { return _AccountControl.CodeTitle; } set { _AccountControl.CodeTitle = value; } }

        /// <summary>
        /// 코드명에 대한 상세 명을 지정한다.
        /// 주로 그리드 헤더값으로 사용한다.
        /// </summary>
        public override string NameTitle { get { return _AccountControl.NameTitle; } set { _AccountControl.NameTitle = value; } }

        /// <summary>
        /// 계좌 조회시 CommonSearchService 바인딩을 설정한다.
        /// CommonSearchService 호출 시 'InclSpecificAccts'(특정계좌 포함여부), 'InclUnspecificAccts'(불특정계좌 포함여부) 값이 설정되는 것을 고려하여 계좌 전용 검색 서비스 Ex 버전에 대한 별도 운영을 권한다.
        /// </summary>
        /// <param name="searchService"></param>
        public void SetSearchService(ICodeSearchServiceEx searchService)
        {
            this._AccountControl.AccountSearchService = searchService;
        }

        /// <summary>
        /// 설정된 ICodeSearchServiceEx 서비스를 반환한다.
        /// </summary>
        /// <returns></returns>
        public ICodeSearchServiceEx GetSearchService()
        {
            return _AccountControl.AccountSearchService;
        }

        /// <summary>
        /// 기존 버전과의 일관성 유지를 위한 '특정계좌 리스트'를 지정하는 기능
        /// 이젠 단순 화면만으로 사용할 수 없고, 조회 이후 TR에서 결과값을 받아 별도 지정하는 별도 작업이 필요
        /// </summary>
        /// <param name="view"></param>
        public void SetSpecificAccounts(TaskView view)
        {
        }

        /// <summary>
        /// 기존 버전과의 일관성 유지를 위한 '특정계좌 리스트'를 지정하는 기능
        /// </summary>
        /// <param name="view"></param>
        /// <param name="accounts"></param>
        public void SetSpecificAccounts(TaskView view, AccountTCollection accounts)
        {
            this._AccountControl.SpecificAccounts = (IEnumerable)accounts;
        }

        /// <summary>
        /// 퇴직연금 여부를 설정한다.
        /// </summary>
        public bool IsRetirementPension
        {
            get { return _AccountControl.IsRetirementPension; }
            set { _AccountControl.IsRetirementPension = value; }
        }
        #endregion

        #region Separate Account
        /// <summary>
        /// Names of the record fields that hold the account parts in separate mode; only the
        /// separate-field constructor sets them, and AccacdField only for the 642 format.
        /// </summary>
        private string AcopnoField;
        private string AcopseqField;
        private string AccacdField;
        /// <summary>
        /// separateFg is set only by the separate-field constructor, format642Fg whenever the
        /// format is AccountNo_642; together they decide which fields every handler below reads and
        /// writes.
        /// </summary>
        private bool separateFg = false;
        private bool format642Fg = false;
        #endregion

        //계좌 수정 시 이전 값 판별 및 취소처리
        internal string[] _OldValueArr;
        #region 생성자


        /// <summary>
        /// Creates a new instance of the <c ref="GridAccountSrchCtrl"/> class.
        /// </summary>
        public GridAccountSrchCtrl() 
        { 
            InitializeComponent();
        }

        /// <summary>
        /// Creates a new instance of the <c ref="GridAccountSrchCtrl"/> class.
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="codeField"></param>
        /// <param name="nameField"></param>
        /// <param name="format"></param>
        /// <param name="specificFg"></param>
        public GridAccountSrchCtrl(JALDETRODataGrid grid, string codeField, string nameField, AccountFormat format, bool specificFg)
        {
            InitializeComponent();
            Initialize(grid);
            InitAccountControl(format, specificFg);
            if (format.Equals(AccountFormat.AccountNo_642))
            {
                format642Fg = true;
            }
            CodeField = codeField;
            NameField = nameField;

            // In single-field mode the record hook is only needed for the 642 format; the name
            // field of each layout that has it gets the AccountNameCell style from resources and
            // the "ACCOUNT_NM" tag.
            if (format642Fg)
            {
                grid.InitializeRecord += new EventHandler<InitializeRecordEventArgs>(_grid_InitializeRecord);
                foreach (FieldLayout fl in grid.FieldLayouts)
                {
                    if (fl.Fields.IndexOf(nameField) > -1)
                    {
                        fl.Fields[nameField].Settings.CellValuePresenterStyle = FindResource("AccountNameCell") as Style;
                        fl.Fields[nameField].Tag = "ACCOUNT_NM";
                        
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new instance of the <c ref="GridAccountSrchCtrl"/> class.
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="codeField"></param>
        /// <param name="nameField"></param>
        /// <param name="acopnoField"></param>
        /// <param name="acopseqField"></param>
        /// <param name="accacdField"></param>
        /// <param name="format"></param>
        /// <param name="specificFg"></param>
        public GridAccountSrchCtrl(JALDETRODataGrid grid, string codeField, string nameField,
            string acopnoField, string acopseqField, string accacdField, AccountFormat format, bool specificFg)
        {
            InitializeComponent();
            separateFg = true;
            Initialize(grid);
            InitAccountControl(format, specificFg); 
            AcopnoField = acopnoField;
            AcopseqField = acopseqField;

            // Example: fields "ACOPNO" and "ACOPSEQ" give the tag "ACCOUNT::ACOPNO-ACOPSEQ", which
            // is put on the code field of each layout that contains it.
            string codeFieldTag = "ACCOUNT::" + acopnoField + "-" + acopseqField;
            if (format.Equals(AccountFormat.AccountNo_642))
            {
                format642Fg = true;
                AccacdField = accacdField;
                codeFieldTag = codeFieldTag + "-" + accacdField;    //계좌번호형식이 642인 경우 세개의 데이터필드값을 하이픈 조합으로 계좌번호 코드를 구성.
            }
            CodeField = codeField;
            NameField = nameField;
            foreach (FieldLayout fl in grid.FieldLayouts)
            {
                if (fl.Fields.IndexOf(codeField) > -1)
                {
                    fl.Fields[codeField].Tag = codeFieldTag;
                }
                if (format642Fg)
                {
                    if (fl.Fields.IndexOf(nameField) > -1)
                    {
                        fl.Fields[nameField].Settings.CellValuePresenterStyle = FindResource("AccountNameCell") as Style;
                        fl.Fields[nameField].Tag = "ACCOUNT_NM";
                    }
                }
            }
            // Wired for every format here, since in separate mode the code cell must be composed
            // from the part fields whenever a record is initialized.
            grid.InitializeRecord += new EventHandler<InitializeRecordEventArgs>(_grid_InitializeRecord);
        }
        #endregion
        #region 계좌정보 초기화/설정
        /// <summary>
        /// 데이터 그리드 Record가 반영되기 전 셀 상태를 표시하기 위함이다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void _grid_InitializeRecord(object sender, InitializeRecordEventArgs e)
        {
            // Exceptions are caught and only written to debug output, so they do not propagate out
            // of the grid's InitializeRecord event.
            try
            {
                DataRecord dr = e.Record as DataRecord;
                // Runs only for data records that have a code cell.
                if (dr != null && dr.Cells[CodeField] != null)
                {
                    string accountNo = "";
                    //Grid-Popup 검색 시 PROMPT 컨트롤 값에서의 분리 필드를 지정한 경우.
                    if (separateFg)
                    {
                        object acopno = GetSeparateValue(dr, AcopnoField);
                        // The code cell is rebuilt only when the account number part is present
                        // and not "0". Example: parts 12345 and "6789" give "12345-6789-", plus
                        // "01" for the 642 format gives "12345-6789-01". Otherwise the code cell
                        // keeps its value and accountNo stays empty.
                        if (acopno != null && !string.IsNullOrEmpty(acopno.ToString())  && !"0".Equals(acopno.ToString()))
                        {
                            accountNo = accountNo + acopno + "-";
                            // The sequence is read with as string, so a non-string sequence value
                            // adds nothing to the number.
                            accountNo = accountNo + (GetSeparateValue(dr, AcopseqField) as string);
                            if (format642Fg)
                            {
                                accountNo = accountNo + "-" + GetSeparateValue(dr, AccacdField);
                            }
                            dr.Cells[CodeField].Value = accountNo;
                        }
                    }
                    else
                    {
                        accountNo = dr.Cells[CodeField].Value as string;
                    }
                    if (format642Fg)
                    {
                        // _GrdAccTitle.xaml 의 DataTemplate AccountGrdHeaderTemplate에 binding 됨.
                        if (dr.FieldLayout.Fields[this.NameField].Index > -1)
                        {
                            // The last two characters are taken as the classification code, and
                            // the length guard of more than six skips empty or short numbers.
                            // Example: "12345-6789-01" yields "01", and the name cell's Tag
                            // receives the name paired with "01" in _AccacdNames, or an empty
                            // string when nothing matches.
                            if (!string.IsNullOrEmpty(accountNo) && accountNo.Length > 6)
                            {
                                dr.Cells[this.NameField].Tag = GetAccacdName(accountNo.Substring(accountNo.Length - 2));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("_grid_InitializeRecord Exception::" + ex.ToString());
            }
        }

        /// <summary>
        /// 계좌 선택을 수행한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _AccountControl_AccountSelected(object sender, AccountSelectedEventArgs e)
        {
            // GetValues raises this flag while it loads the record into the control, so any
            // selection reported during that load is not written back to the record.
            if (!base._InSettingProcess)
            {
                AccountT account = _AccountControl.CurrentAccount;

                if (separateFg)
                {
                    // A null number part is written as null; otherwise GetTypedAcopno converts it
                    // to the type the bound field expects.
                    if (account.Acopno != null)
                    {
                        SetDataItem(AcopnoField, GetTypedAcopno(account.Acopno));
                    }
                    else
                    {
                        SetDataItem(AcopnoField, null);
                    }
                    SetDataItem(AcopseqField, account.Acopseq);
                    if (format642Fg)
                    {
                        SetDataItem(AccacdField, account.Accacd);
                    }
                }
                else
                {
                    // In single-field mode the whole hyphenated account number goes into the code
                    // field.
                    SetDataItem(CodeField, account.AccountNo);
                }

                if (format642Fg)
                {
                    string accacdNm = "";
                    // The classification name is stored both on the name cell's Tag and, in
                    // brackets such as "[name]", on the cell's presenter Tag; when no presenter
                    // exists for the cell, only the cell Tag is updated.
                    if (_adornedCell.Record.FieldLayout.Fields[NameField].Index > -1)
                    {
                        accacdNm = GetAccacdName(account.Accacd);
                        _adornedCell.Record.Cells[NameField].Tag = accacdNm;

                        CellValuePresenter cvp = CellValuePresenter.FromCell(_adornedCell.Record.Cells[NameField]);
                        if (cvp != null)
                        {
                            cvp.Tag = string.IsNullOrEmpty(accacdNm) ? "" : "[" + accacdNm + "]";
                        }
                    }

                    //불특정계좌 구성정보
                    if (_adornedCell.Tag != null && _adornedCell.Tag is GrdAccountInfo)
                    {
                        (_adornedCell.Tag as GrdAccountInfo).UnspecificAccounts = _AccountControl.UnspecificAccounts;
                        (_adornedCell.Tag as GrdAccountInfo).AccountComboList = CopyAccountComboList(_AccountControl.AccountTypeListCombo);
                    }
                    else
                    {
                        // A cell without a GrdAccountInfo gets a new one holding the control's
                        // unspecified accounts, a copy of its classification list and an empty
                        // EnableState (enabled); GetValues restores these the next time this cell
                        // is edited.
                        _adornedCell.Tag = new GrdAccountInfo(_AccountControl.UnspecificAccounts, CopyAccountComboList(_AccountControl.AccountTypeListCombo), "");
                    }
                }
                
                SetDataItem(NameField, account.AccountName);
                
                SetRecordState();
                this.CommandBindings[0].Command.Execute(null);
                _grid.Focus();
                // After the record is updated, focus returns to the grid and the name cell becomes
                // active. ControlSelected is then raised with the record, not this control, as
                // sender.
                ActivateCell(NameField);
                if (ControlSelected != null)
                {
                    ControlSelected(this._record, e);
                }
            }

        }

        #region 계좌 변경 처리
        /// <summary>
        /// 계좌 필드 변경 시 데이터 연동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _AccountControl_AccountInvalidated(object sender, EventArgs e)
        {
            // Same guard as in _AccountControl_AccountSelected.
            if (!_InSettingProcess)
            {
                // A fresh AccountT supplies the cleared values, so every account field of the
                // record, including the name, is overwritten with the empty account's values.
                AccountT account = new AccountT();

                if (separateFg)
                {
                    // When the bound field is not a string, GetTypedAcopno turns an empty number
                    // into 0.
                    SetDataItem(AcopnoField, GetTypedAcopno(account.Acopno));
                    SetDataItem(AcopseqField, account.Acopseq);
                    if (format642Fg)
                    {
                        SetDataItem(AccacdField, account.Accacd);
                    }
                    // In separate mode the edited cell's own value is blanked too, because
                    // InitializeRecord composes it from the parts rather than having it bound to
                    // one field.
                    this._adornedCell.Value = "";
                }
                else
                {
                    SetDataItem(CodeField, account.AccountNo);
                }

                if (format642Fg)
                {
                    string accacdNm = "";
                    if (_adornedCell.Record.FieldLayout.Fields[NameField].Index > -1)
                    {
                        // GetAccacdName returns an empty name for a null or unlisted code, which
                        // also clears the bracketed text on the presenter.
                        accacdNm = GetAccacdName(account.Accacd);
                        _adornedCell.Record.Cells[NameField].Tag = accacdNm;

                        CellValuePresenter cvp = CellValuePresenter.FromCell(_adornedCell.Record.Cells[NameField]);
                        if (cvp != null)
                        {
                            cvp.Tag = string.IsNullOrEmpty(accacdNm) ? "" : "[" + accacdNm + "]";
                        }
                    }

                    //불특정계좌 구성정보
                    if (_adornedCell.Tag != null && _adornedCell.Tag is GrdAccountInfo)
                    {
                        (_adornedCell.Tag as GrdAccountInfo).UnspecificAccounts = _AccountControl.UnspecificAccounts;
                        (_adornedCell.Tag as GrdAccountInfo).AccountComboList = CopyAccountComboList(_AccountControl.AccountTypeListCombo);
                    }
                    else
                    {
                        _adornedCell.Tag = new GrdAccountInfo(_AccountControl.UnspecificAccounts, CopyAccountComboList(_AccountControl.AccountTypeListCombo), "");
                    }
                }
                SetDataItem(NameField, account.AccountName);

                SetRecordState();
                // Ends with the base cleared notification; ControlSelected is not raised here.
                TriggerControlCleared();
            }
        }
        #endregion

        /// <summary>
        /// 계좌 컨트롤의 Clear 처리
        /// </summary>
        public void SearchInputCleared()
        {
            // Without an edited cell nothing is done, not even the base clearing.
            if (_adornedCell == null) return;
            if (!_InSettingProcess)
            {
                // Only the bracketed name on the presenter is blanked here. The record is cleared
                // by the base _SearchInput_Cleared, which runs even while a load is in progress.
                if (format642Fg)
                {
                    if (this._adornedCell.Record.FieldLayout.Fields[NameField].Index > -1)
                    {
                        CellValuePresenter cvp = CellValuePresenter.FromCell(this._adornedCell.Record.Cells[NameField]);
                        if (cvp != null)
                        {
                            cvp.Tag = "";
                        }
                    }
                }
            }
            _SearchInput_Cleared();
        }
        #endregion
        #region 구현 메서드
        /// <summary>
        /// 필드 값을 기반으로 다양한 설정 처리한다.
        /// </summary>
        public override void GetValues()
        {
            // Stays raised until the last line of the method, so the selection and invalidation
            // handlers ignore events raised while the control is being loaded.
            _InSettingProcess = true;
            _AccountControl.CurrentAccount = new AccountT { AccountNo = "9-9999", AccountName = "DUMMY" };
            _AccountControl.CurrentAccount = new AccountT();
            AccountT ai = new AccountT();
            if (separateFg)
            {
                object acopno = GetDataItem(AcopnoField);
                // Same rule as InitializeRecord: a number part that is null, empty or "0" leaves
                // ai without number parts.
                if (acopno != null && !string.IsNullOrEmpty(acopno.ToString()) && !"0".Equals(acopno.ToString()))
                {
                    string acopnoStr = GetDataItem(AcopnoField) + string.Empty;
                    ai.Acopno = acopnoStr.Equals("0") ? "" : acopnoStr;
                    ai.Acopseq = GetDataItem(AcopseqField) as string;
                    if (format642Fg)
                    {
                        ai.Accacd = GetDataItem(AccacdField) as string;
                        _OldValueArr = new string[] { _AccountControl.CurrentAccount.Acopno, _AccountControl.CurrentAccount.Acopseq, _AccountControl.CurrentAccount.Accacd };
                    }
                }
            }
            else
            {
                string accountNo = GetDataItem(CodeField) as string;
                if (accountNo != null && !accountNo.Equals(string.Empty))
                {
                    // Hyphenated numbers pass through unchanged; plain strings longer than four
                    // characters are split from the right.
                    if (accountNo.Contains("-"))
                    {
                        ai.AccountNo = accountNo;
                    }
                    else
                    {
                        if (accountNo.Length > 4)
                        {
                            if (format642Fg)
                            {
                                // Example: "1234567890" becomes "1234-5678-90", made of everything
                                // before the last six characters, the next four, and the last two.
                                ai.AccountNo = string.Format("{0}-{1}-{2}",
                                    accountNo.Substring(0, accountNo.Length - 6)
                                    , accountNo.Substring(accountNo.Length - 6, 4)
                                    , accountNo.Substring(accountNo.Length - 2));
                            }
                            else
                            {
                                // Example: "123456789" becomes "12345-6789". A plain number of
                                // four characters or fewer leaves AccountNo unset.
                                ai.AccountNo = string.Format("{0}-{1}",
                                    accountNo.Substring(0, accountNo.Length - 4)
                                    , accountNo.Substring(accountNo.Length - 4));
                            }
                        }
                    }

                }
            }
            ai.AccountName = GetDataItem(NameField) as string;
            if (format642Fg)
            {
                ai.AccacdNm = GetAccacdName(ai.Accacd);
            }            
        
            // For the 642 format with a saved cell Tag, the control gets the saved unspecified
            // accounts and a fresh copy of the saved classification list along with the account.
            // Otherwise only CurrentAccount is set, and failures are only logged.
            if (format642Fg && _adornedCell.Tag != null )
            {
                GrdAccountInfo accountInfo = _adornedCell.Tag as GrdAccountInfo;
                _AccountControl.UnspecificAccounts = accountInfo.UnspecificAccounts;
                _AccountControl.DisplayAccountData(ai, CopyAccountComboList(accountInfo.AccountComboList));
            }
            else
            {
                try
                {
                    _AccountControl.CurrentAccount = ai;
                }
                catch (Exception ex)
                {
                    Debug.WriteLine("************** Account Set Exception ***********" + ex.ToString());
                }
            }
            // Sets the edited field's width to 174 for the 642 format and to 122 otherwise.
            this._adornedCell.Field.Width = new FieldLength((double)(format642Fg ? 174 : 122));
            _InSettingProcess = false;
        }

        //본 컨트롤에 대한 'Enabled' 상태 속성을 지정한다.
        //1. 행(Main grid or 신규 Detail Grid)을 추가할 때에는 GrdAccountInfo 객체를 셋팅하여 생성한다.
        public virtual void ChangeEnabled(DataRecord record, bool enableFg)
        {
            // State is kept on the record's code cell. An existing GrdAccountInfo only has its
            // EnableState changed, so its lists are kept; otherwise a new one with empty lists is
            // created. An empty EnableState means enabled and DISABLE_ADORNER means disabled,
            // which GetCellEnabled reads.
            if (record != null && CodeField != null && record.Cells[CodeField] != null)
            {
                if (record.Cells[CodeField].Tag != null && record.Cells[CodeField].Tag is GrdAccountInfo)
                {
                    (record.Cells[CodeField].Tag as GrdAccountInfo).EnableState = (enableFg ? "" : DISABLE_ADORNER);
                }
                else
                {
                    record.Cells[CodeField].Tag = new GrdAccountInfo(
                        new List<AccountT>(),
                        new List<AccountTypeCombo>(),
                        (enableFg ? "" : DISABLE_ADORNER));
                }
            }
        }

        /// <summary>
        /// Enabled/Editable/RecordState 상태를 확인한다.
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        public override bool GetCellEnabled(Cell cell)
        {
            bool _IsAvailable = true;
            // Checks run in order, and the first one that applies disables the cell: this control
            // is disabled; the cell's GrdAccountInfo is marked DISABLE_ADORNER; the record state
            // is in DisableStates. Only when DisableStates is null is the DisableCondField value
            // compared against DisableConditions.
            if (!this.IsEnabled)
            {
                _IsAvailable = false;
            }
            else if (cell.Tag != null && cell.Tag is GrdAccountInfo && (cell.Tag as GrdAccountInfo).EnableState == DISABLE_ADORNER)
            {
                _IsAvailable = false;
            }
            else
            {
                if (DisableStates != null)
                {
                    bool AddDataRecordType = (cell.Record.Tag != null && cell.Record.Tag is AdditionalDataRecordProperties);
                    RecordState recordState = RecordState.Normal;
                    // A negative record index counts as Added. Otherwise the state comes from an
                    // AdditionalDataRecordProperties tag, and it is Normal when no such tag
                    // exists.
                    if (cell.Record.Index < 0)
                    {
                        recordState = RecordState.Added;
                    }
                    else if (AddDataRecordType)
                    {
                        recordState = (cell.Record.Tag as AdditionalDataRecordProperties).RecordState;
                    }

                    for (int i = 0; i < DisableStates.Length; i++)
                    {
                        if (DisableStates[i].Equals(recordState))
                        {
                            _IsAvailable = false;
                            break;
                        }
                    }
                }
                else if (DisableCondField != null)
                {
                    try
                    {
                        // If reading the condition value fails, for example because it is null,
                        // the exception is logged and the cell stays enabled.
                        string cond = GetDataItem(DisableCondField).ToString();
                        for (int i = 0; i < DisableConditions.Length; i++)
                        {
                            if (DisableConditions[i].Equals(cond))
                            {
                                _IsAvailable = false;
                                break;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine("GetCellEnabled Exception::" + ex.ToString());
                    }
                }
            }
            return _IsAvailable;
        }

        public override void SetAdornerWidth(Cell cell)
        {
        }
        #endregion

        #region 유틸리티 메서드
        /// <summary>
        /// Maps two-character classification codes to display names. "01"–"03" and "31"–"33" share
        /// the same three names, and "40" and "60" have their own.
        /// </summary>
        private static string[,] _AccacdNames = new string[,] 
        {
            {"01","자기분"}
            , {"02","투자자분"}
            , {"03","신탁분"}
            , {"31","자기분"}
            , {"32","투자자분"}
            , {"33","신탁분"}
            , {"40","보호예수"}
            , {"60","비예탁"}
        };

        private static string GetAccacdName(string accacd)
            {
                string accacdName = "";
                // A linear search on the first column by string equality, so a null or unlisted
                // code returns an empty string.
                for (int i = 0; i < _AccacdNames.GetLength(0); i++)
                {
                    if (accacd == _AccacdNames[i, 0])
                    {
                        accacdName = _AccacdNames[i, 1];
                        break;
                    }
                }
                return accacdName;
            }


        /// <summary>
        /// 분리된 필드의 값을 반환한다.
        /// </summary>
        /// <param name="dr">데이터 Row</param>
        /// <param name="valueNm">분리된 필드명</param>
        /// <returns></returns>
        public static object GetSeparateValue(DataRecord dr, string valueNm)
        {
            // The bound data item's CLR property is checked first, so it takes precedence over a
            // grid field of the same name; null is returned when neither is found.
            if (dr.DataItem != null && dr.DataItem.GetType().GetProperty(valueNm) != null)
            {
                return dr.DataItem.GetType().GetProperty(valueNm).GetValue(dr.DataItem, null);
            }
            else if (dr.FieldLayout.Fields[valueNm] != null)
            {
                return dr.Cells[dr.FieldLayout.Fields[valueNm]].Value;
            }
            return null;
        }

        //계좌검색 컨트롤 초기화
        private void InitAccountControl(AccountFormat format,  bool specificFg)
        {
            // Must run before the wrapper properties or SetSearchService are used; it also
            // subscribes the two handlers that write results back to the grid.
            this._AccountControl = this.srchCtrl;
            this._AccountControl.AccountSelected += _AccountControl_AccountSelected;
            this._AccountControl.AccountInvalidated += _AccountControl_AccountInvalidated;
            this._AccountControl.IsWithinDataGrid = true;
            this._AccountControl.AccountFormat = format;
            this._AccountControl.SearchSpecificAccount = specificFg;
            // The 642 format locks account and category changes and sets the list format to match.
            if (format.Equals(AccountFormat.AccountNo_642))
            {
                this._AccountControl.AllSearchAccount = false;
                this._AccountControl.AllSearchCategory = false;
                this._AccountControl.AccountListFormat = AccountFormat.AccountNo_642;
            }
        }


        /// <summary>
        /// 계좌번호 데이터의 형식 조정(DataItem에서의 바인딩 프로퍼티 호환)
        /// </summary>
        /// <param name="acopno"></param>
        /// <returns></returns>
        private object GetTypedAcopno(string acopno)
        {
            bool isStringType = false;
            // The target type comes from a same-named property on this control's DataContext when
            // there is one. Otherwise it comes from the runtime type of the record cell's current
            // value, and a null value counts as non-string.
            if (this.DataContext != null && this.DataContext.GetType().GetProperty(AcopnoField) != null)
            {
                if (this.DataContext.GetType().GetProperty(AcopnoField).PropertyType.Equals(typeof(string)))
                    isStringType = true;
            }
            else if (_record != null && _record.FieldLayout.Fields[AcopnoField] != null)
            {
                if (_record.Cells[_record.FieldLayout.Fields[AcopnoField]].Value is string)
                    isStringType = true;
            }

            // Example: for a non-string field, "12345" becomes the Int32 12345 and null or ""
            // becomes 0; a non-numeric value makes Int32.Parse throw.
            if (isStringType)
                return acopno; 
            else
		        return Int32.Parse(string.IsNullOrEmpty(acopno) ? "0" : acopno);
        }
        
        /// <summary>
	    /// 계좌번호 구분 리스트를 깊은 복사한다.
	    /// </summary>
	    /// <param name="srcList"></param>
	    /// <returns></returns>
        internal List<AccountTypeCombo> CopyAccountComboList(List<AccountTypeCombo> srcList)
        {
            // Builds a new list of new AccountTypeCombo items, so the lists kept per cell in
            // GrdAccountInfo are separate objects from the control's list; a null source gives an
            // empty list.
            List<AccountTypeCombo> targetList = new List<AccountTypeCombo>();
            if (srcList != null)
            {
                foreach (AccountTypeCombo atc in srcList)
                {
                    //deeep copy
                    targetList.Add(new AccountTypeCombo(atc.Key.Clone() as string, atc.Value.Clone() as string));
                }
            }
            return targetList;
        }
        #endregion

        //계좌타입 구분 리스트에서 ComboBox 객체를 탐색한다.
        private ComboBox GetComboBox(object current)
        {
            // Matches the exact ComboBox type only, so subclasses are passed over. Otherwise it
            // searches the logical children depth first and returns the first ComboBox found, or
            // null.
            if (current.GetType().Equals((typeof(ComboBox))))
            {
                return (ComboBox)current;
            }
            else
            {
                DependencyObject parent = current as DependencyObject;
                ComboBox cb = null;
                if (parent != null)
                {
                    foreach (object obj in LogicalTreeHelper.GetChildren(parent))
                    {
                        cb = GetComboBox(obj);
                        if (cb != null)
                        {
                            return cb;
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// 계좌번호 관련 그리드 Record에 캡션 정보를 표시한다.
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="nameFieldNm"></param>
        /// <param name="accacd"></param>
        public static void SetAccacdName(DataRecord dr, string nameFieldNm, string accacd)
        {
            // Static helper for callers outside this control. It sets the name cell's Tag only for
            // a non-empty code, so a null or empty code leaves any existing Tag untouched.
            if (dr != null)
            {
                if (dr.FieldLayout.Fields[nameFieldNm].Index > -1)
                {
                    if (!string.IsNullOrEmpty(accacd))
                    {
                        dr.Cells[nameFieldNm].Tag = GetAccacdName(accacd);
                    }
                }
            }
        }
    }

    #region 그리드 계좌 컨트롤 정보 클래스

    /// <summary>
    /// 계좌 그리드 컨트롤 정보 클래스
    /// </summary>
    internal class GrdAccountInfo
    {
        /// <summary>
        /// Leaves both lists and EnableState null.
        /// </summary>
        internal GrdAccountInfo() { }

        /// <summary>
        /// enableFg is stored as EnableState and is either empty (enabled) or DISABLE_ADORNER, as
        /// ChangeEnabled passes it.
        /// </summary>
        internal GrdAccountInfo(List<AccountT> accounts, List<AccountTypeCombo> accacds, string enableFg)
        {
            UnspecificAccounts = accounts;
            AccountComboList = accacds;
            EnableState = enableFg;
        }

        //불특정 계좌 설정정보 리스트
        internal List<AccountT> UnspecificAccounts { get; set; }

        //계좌타입구분 설정정보 리스트
        internal List<AccountTypeCombo> AccountComboList { get; set; }

        /// <summary>
        /// GetCellEnabled compares this with DISABLE_ADORNER; any other value, including null,
        /// counts as enabled.
        /// </summary>
        internal string EnableState { get; set; }
    }
    #endregion





}
