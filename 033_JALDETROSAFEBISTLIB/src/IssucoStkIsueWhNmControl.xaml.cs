/*
 * Shows the details of an issuer picked in an IssucoSearchControl on the same TaskView: accounting
 * unit, face value, currency, listing type, settlement months and agency. On load it finds that
 * control through the DataContext using RefIssucoSearchControlName. It then subscribes to the
 * control's selection and invalidation and to the TaskView's PropertyChanged, so
 * RefIssucoSearchControlName and ContextGbn must be set before Loaded. setIssucoText renders a
 * selection, using the common-code provider to turn codes into descriptions, while an invalidation
 * or clear() empties everything. Assigning a non-empty IssucoNo while StkisueWhcd is empty runs
 * IssucoSearchControlSearch to fetch and render the issuer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;
using JALDETRO.UIFramework.FxExtension;

/************************************
 * 업무구분   : 위험관리 업무 2014.6.4
 * 화면명     : IssucoStkIsueWhNmControl.xaml
 * 파일명     : IssucoStkIsueWhNmControl.xaml.cs
 * 작성일자   : 2014.6.4
 * 설 명      : 증권발행회사의 정보를 Control로 처리하는 화면단 처리 C# 파일
 * 사용된 Properties 설명
 * TxtEltsc    : 화면에 표시되는 발행사 회계단위 텍스트
 * TxtPval     : 화면에 표시되는 발행금액 텍스트
 * TxtCurCd    : 화면에 표시되는 통화 텍스트
 * TxtListType : 화면에 표시되는 상장구분 텍스트
 * TxtSetaccMm : 화면에 표시되는 결산월 텍스트
 * TxtWtheXrc  : 화면에 표시되는 대리기관 텍스트
 ************************************/

namespace JALDETRO.SAFE.BIS.TLIB
{
    /// <summary>
    /// IssucoStkIsueWhNmControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class IssucoStkIsueWhNmControl : UIFramework.UI.TaskView
    {
        #region[Fields]

        // 증권발행사 결과값을 저장하는 필드
        private JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS.IssucoInfoListsVO issucoInfoListsVO = new JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS.IssucoInfoListsVO();

        // 주식발행사무처코드
        private string stkisueWhcd = "";
       
        // 증권발행사 코드
        private string issucoNo = "";

        // 참조 Control
        private string refIssucoSearchControlName = "";

        /// <summary>
        /// Selects the layout. Values "1" to "4" change which boxes are visible at load and how
        /// face value and currency are written. Any other value leaves the XAML visibility as it is
        /// and writes no face value or currency text.
        /// </summary>
        private string contextGbn = "";

        /// <summary>
        /// The Txt* fields hold string copies of the box texts, taken only when the methods of this
        /// class run.
        /// </summary>
        private string txtEltsc = "";

        private string txtPval = "";

        private string txtCurCd = "";

        private string txtListType = "";

        private string txtSetaccMm = "";

        private string txtWtheXrc = "";

        /// <summary>
        /// These are placeholder boxes. TaskView_Loaded replaces them with the XAML boxes once the
        /// reference control is found.
        /// </summary>
        private UIFramework.UI.Controls.JALDETROTextBox eltscBox = new UIFramework.UI.Controls.JALDETROTextBox();

        private UIFramework.UI.Controls.JALDETROTextBox pValBox = new UIFramework.UI.Controls.JALDETROTextBox();

        private UIFramework.UI.Controls.JALDETROTextBox curBox = new UIFramework.UI.Controls.JALDETROTextBox();

        private UIFramework.UI.Controls.JALDETROTextBox listTpBox = new UIFramework.UI.Controls.JALDETROTextBox();

        private UIFramework.UI.Controls.JALDETROTextBox setaccMmBox = new UIFramework.UI.Controls.JALDETROTextBox();

        private UIFramework.UI.Controls.JALDETROTextBox wtheXrcBox = new UIFramework.UI.Controls.JALDETROTextBox();
        #endregion

        /// <summary>
        /// 생성자
        /// </summary>
        public IssucoStkIsueWhNmControl()
        {
            // Creates the XAML-named elements such as eltsc, faceVal and cur, which every later
            // method uses.
            this.InitializeComponent();
        }

        /// <summary>
        /// TaskView LoadEvent 함수
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TaskView_Loaded(object sender, RoutedEventArgs e)
        {
            // DesignTime Mode가 아니고 RefIssucoSearchControlName값이 있고 그에 해당 하는 Control이 있을 경우
            if (!UIFramework.UI.ViewBase.IsDesignMode(this))
            {
                // All four checks must pass before anything is wired. The DataContext cast
                // requires a TaskView, and the FullName comparison matches only that exact type,
                // not a subclass. If any check fails, no event is hooked and the *Box properties
                // keep their placeholders.
                if (this.RefIssucoSearchControlName != ""
                    && DataContext != null
                    && ((UIFramework.UI.TaskView)this.DataContext).FindName(this.RefIssucoSearchControlName) != null
                    && ((UIFramework.UI.TaskView)this.DataContext).FindName(this.RefIssucoSearchControlName).GetType().FullName == "JALDETRO.UIFramework.UI.Controls.IssucoSearchControl")
                {
                    // 증권발행사 검색Control의 CodeSelection 추가
                    ((JALDETRO.UIFramework.UI.Controls.IssucoSearchControl)((UIFramework.UI.TaskView)this.DataContext).FindName(this.RefIssucoSearchControlName)).CodeSelected += new EventHandler<UIFramework.UI.Controls.CodeSelectedEventArgs>(refIssucoSearchControl_CodeSelected);

                    // 증권발행사 검색Control의 CodeSelectionInvalidated 추가
                    ((JALDETRO.UIFramework.UI.Controls.IssucoSearchControl)((UIFramework.UI.TaskView)this.DataContext).FindName(this.RefIssucoSearchControlName)).CodeSelectionInvalidated += new EventHandler<EventArgs>(IssucoStkIsueWhNmControl_CodeSelectionInvalidated);
                    
                    // TaskView에 PropertyChanged이벤트
                    ((UIFramework.UI.TaskView)this.DataContext).PropertyChanged += new PropertyChangedEventHandler(TaskView_PropertyChanged);

                    // Start from empty texts before the layout is applied.
                    this.eltsc.Text = "";
                    this.faceVal.Text = "";
                    this.cur.Text = "";
                    this.listType.Text = "";
                    this.setaccMm.Text = "";
                    this.wtheXrc.Text = "";

                    // "1" shows face value and currency separately, "2" hides both, and "3" shows
                    // face value alone because setIssucoText writes the currency into it. "4" also
                    // hides the accounting unit. Other values keep the XAML settings.
                    if (this.contextGbn == "1")
                    {
                        this.faceVal.Visibility = System.Windows.Visibility.Visible;
                        this.cur.Visibility = System.Windows.Visibility.Visible;
                    }
                    else if (this.contextGbn == "2")
                    {
                        this.faceVal.Visibility = System.Windows.Visibility.Collapsed;
                        this.cur.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (this.contextGbn == "3")
                    {
                        this.faceVal.Visibility = System.Windows.Visibility.Visible;
                        this.cur.Visibility = System.Windows.Visibility.Collapsed;
                    }
                    else if (this.contextGbn == "4")
                    {
                        this.eltsc.Visibility = System.Windows.Visibility.Collapsed;
                        this.faceVal.Visibility = System.Windows.Visibility.Collapsed;
                        this.cur.Visibility = System.Windows.Visibility.Collapsed;
                    }

                    // Copy the now-empty texts into the Txt* properties.
                    this.TxtEltsc = this.eltsc.Text;
                    this.TxtPval = this.faceVal.Text;
                    this.TxtCurCd = this.cur.Text;
                    this.TxtListType = this.listType.Text;
                    this.TxtSetaccMm = this.setaccMm.Text;
                    this.TxtWtheXrc = this.wtheXrc.Text;

                    // From here on, the *Box properties point at the real XAML text boxes instead
                    // of the placeholders.
                    this.EltscBox = eltsc;
                    this.PValBox = faceVal;
                    this.CruBox = cur;
                    this.ListTpBox = listType;
                    this.SetaccMmBox = setaccMm;
                    this.WtheXrcBox = wtheXrc;
                }
            }
        }

        /// <summary>
        /// PropertyChange event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TaskView_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {            
            // TaskView의 VO들에게 데이터가 들어오면 아래의 Code실행
            if (e.PropertyName.EndsWith("VO"))
            {
                // 증권발행사 코드 바인딩
                IssucoNo = ((JALDETRO.UIFramework.UI.Controls.IssucoSearchControl)(((UIFramework.UI.TaskView)this.DataContext).FindName(this.RefIssucoSearchControlName))).CodeValue;
            }
                   
        }

        /// <summary>
        /// 증권발행사 Contol의 CodeSelectionInvalidated Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void IssucoStkIsueWhNmControl_CodeSelectionInvalidated(object sender, EventArgs e)
        {
            // Clearing StkisueWhcd means that a later non-empty IssucoNo will again trigger a
            // search in the setter.
            this.StkisueWhcd = "";
            this.IssucoNo = "";
            this.eltsc.Text = "";
            this.faceVal.Text = "";
            this.cur.Text = "";
            this.listType.Text = "";
            this.setaccMm.Text = "";
            this.wtheXrc.Text = "";

            // Keep the Txt* copies in step with the cleared boxes.
            this.TxtEltsc = this.eltsc.Text;
            this.TxtPval = this.faceVal.Text;
            this.TxtCurCd = this.cur.Text;
            this.TxtListType = this.listType.Text;
            this.TxtSetaccMm = this.setaccMm.Text;
            this.TxtWtheXrc = this.wtheXrc.Text;
        }

        /// <summary>
        /// 증권발행사 Contol의 CodeSelected Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void refIssucoSearchControl_CodeSelected(object sender, UIFramework.UI.Controls.CodeSelectedEventArgs e)
        {
            // 증권발행사 결과페이지에서 Click한 증권발행사 정보 저장
            JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS.IssucoInfoListsVO res = e.SelectedItem as JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS.IssucoInfoListsVO;

            // Fills the boxes and both codes from the selected issuer record.
            setIssucoText(res);

        }

        /// <summary>
        /// 공통코드에서 코드값에 해당하는 설명을 반환.
        /// </summary>
        private string getCodeDescription(string meta, string val)
        {
            // Fetches the whole code list for the group named by meta on every call. Returns the
            // description of the first entry whose CodeValue equals val, or an empty string when
            // no entry matches.
            UIFramework.UI.ICommonCodeProvider codeProvider = this.ServiceLocator.GetInstance<UIFramework.UI.ICommonCodeProvider>();
            IList<UIFramework.CommonCodeT> codes = new BindingList<UIFramework.CommonCodeT>();
            string tmp = "";

            codes = codeProvider.GetCode(meta);

            foreach (UIFramework.CommonCodeT tmpVo in codes)
            {
                if (tmpVo.CodeValue == val)
                {
                    tmp = tmpVo.CodeValueDescription;
                    break;
                }
            }

            return tmp;
        }

        /// <summary>
        /// 화면에 발행사정보 표시.
        /// </summary>
        private void setIssucoText(JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS.IssucoInfoListsVO res)
        {
            UIFramework.UI.ICommonCodeProvider codeProvider = this.ServiceLocator.GetInstance<UIFramework.UI.ICommonCodeProvider>();
            IList<UIFramework.CommonCodeT> codes = new BindingList<UIFramework.CommonCodeT>();

            // Each of these three lookups fetches its group's code list again through
            // getCodeDescription.
            this.listType.Text = getCodeDescription("NEWN_LIST_TPCD", res.newnListTpcd);
            this.wtheXrc.Text = getCodeDescription("AG_ORG_TPCD", res.agncTpcd);
            this.eltsc.Text = getCodeDescription("STKISUE_WHCD", res.stkisueWhcd);

            // Layouts "2" and "4" hide these boxes, so their text is left untouched.
            if (this.contextGbn == "1")
            {
                this.faceVal.Text = res.pval;
                this.cur.Text = res.curCd;
            }
            else if (this.contextGbn == "3")
            {
                // Layout "3" joins both values into one box; for example, pval "500" and curCd
                // "USD" give "500 USD".
                this.faceVal.Text = res.pval + " " + res.curCd;
            }

            // 결산월 컨트롤 배열 형태로 받아옴
            IList<string> retVo = GetSetaccMmLists(res.setaccMmdd, res.setaccCycleTerms, false);

            // Reset before appending; otherwise the months of the previous issuer would remain.
            this.setaccMm.Text = "";

            // Each month string is parsed as an integer to drop a leading zero, so ["03", "09"]
            // becomes "3월 9월 " with a trailing space. A non-numeric entry throws FormatException
            // here.
            for (int cnt = 0; cnt < retVo.Count; cnt++)
            {
                this.setaccMm.Text += int.Parse(retVo[cnt]) + "월 ";
            }

            // StkisueWhcd is set before IssucoNo. When it is non-empty, this stops the IssucoNo
            // setter from starting another search for the issuer just rendered.
            this.StkisueWhcd = res.stkisueWhcd;
            this.IssucoNo = res.custno;
            // The Txt* copies are taken last, after every box has its final text.
            this.TxtEltsc = this.eltsc.Text;
            this.TxtPval = this.faceVal.Text;
            this.TxtCurCd = this.cur.Text;
            this.TxtListType = this.listType.Text;
            this.TxtSetaccMm = this.setaccMm.Text;
            this.TxtWtheXrc = this.wtheXrc.Text;
        }
        
        /// <summary>
        /// Looks up an issuer by number through the reference control's own search service and
        /// renders the first match. The reference control must exist, because FindName and the
        /// casts are not checked here.
        /// </summary>
        public void IssucoSearchControlSearch(string issucoNo)
        {
            // Emptying IssucoNo first turns the assignment below into an empty-to-filled change.
            this.IssucoNo = "";
            // 전달 받은 값으로 Search

            // DataContext에 RefIssucoSearchVOControlName에 해당 하는 VO에 issuco 값 저장
            ((JALDETRO.UIFramework.UI.Controls.IssucoSearchControl)((UIFramework.UI.TaskView)this.DataContext).FindName(this.RefIssucoSearchControlName)).SearchConditionVO.issucoNo = issucoNo;

            // The number is stored in the reference control's SearchConditionVO. The result must
            // be an IssucoInfoListsVO array or null, otherwise the cast throws.
            JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS.IssucoInfoListsVO[] RetVO = (JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS.IssucoInfoListsVO[])((JALDETRO.UIFramework.UI.Controls.IssucoSearchControl)((UIFramework.UI.TaskView)this.DataContext).FindName(this.RefIssucoSearchControlName)).CodeSearchService.SearchByCode(issucoNo);

            // With no match, IssucoNo stays empty and the boxes keep their previous text.
            if (RetVO != null && RetVO.Length > 0)
            {
                // Same ordering as in setIssucoText: the code is set first so the setter does not
                // search again.
                this.StkisueWhcd = RetVO[0].stkisueWhcd;
                this.IssucoNo = RetVO[0].custno;
                // 화면에 증권발행사 정보 바인딩
                setIssucoText(RetVO[0]);
            }
        }

        /// <summary>
        /// 결산월을 화면에 표시하기 위한 함수
        /// </summary>
        /// <param name="setaccMmdd">결산월일</param>
        /// <param name="setaccCycleTerms">보고기한</param>
        /// <param name="retIncludeMm">표시되는 결산월 텍스트에 일까지 표시할지 여부</param>
        /// <returns></returns>
        private IList<string> GetSetaccMmLists(string setaccMmdd, string setaccCycleTerms, bool retIncludeMm)
        {
            // Returns two-digit month strings, or MMdd when retIncludeMm is true, with one entry
            // per reporting period in a year, starting from setaccMmdd in the current year.
            IList<string> ret = new BindingList<string>();
            // A missing month-day or cycle gives an empty list, which leaves the settlement month
            // box blank.
            if (setaccMmdd == null || setaccMmdd == "" || setaccCycleTerms == null || setaccCycleTerms == "")
                return ret;

            char[] arrChar = null;

            int cycleTerms = 12;

            if (setaccCycleTerms != null)
            {
                // A non-numeric cycle throws FormatException here, outside the per-period try
                // block.
                cycleTerms = int.Parse(setaccCycleTerms);
            }

            string setaccDate = "";

            // Zero is treated as yearly, which also keeps the division below from dividing by
            // zero.
            if (cycleTerms == 0)
            {
                cycleTerms = 12;
            }

            // Integer division sets the number of periods: 3 gives 4, 6 gives 2, 12 gives 1 and 5
            // gives 2. Any value above 12 or below zero gives none.
            for (int i = 0; i < 12 / cycleTerms; i++)
            {
                // An exception in one period drops only that entry, so bad input yields a shorter
                // or empty list and no error.
                try
                {
                    DateTime date = DateTime.Today;
                    // The current year's digits are prefixed to setaccMmdd before the ToDateTime
                    // extension converts the string.
                    date = (date.Year + setaccMmdd).ToDateTime(); //결산월
                    date = date.Date;
                    // Each period adds cycleTerms months, so with 3 the offsets are 0, 3, 6 and 9.
                    // AddMonths clamps to the last day of the month, so March 31 plus 3 months is
                    // June 30.
                    date = date.AddMonths(cycleTerms * i); //기준일로부터 보고기한만큼 월 추가
                    setaccDate = date.ToShortDateString(); //date를 string형태로 저장

                    // The slicing relies on the culture's short date being year-first with
                    // two-digit month and day. After the separators are removed the text is
                    // yyyyMMdd, and positions 4-5 are the month.
                    setaccDate = setaccDate.Replace("-", "").Replace("/", "");
                    arrChar = setaccDate.ToCharArray();
                    setaccDate = arrChar[4].ToString() + arrChar[5].ToString();

                    if (retIncludeMm)
                    {                        
                        // Positions 6-7 add the day, giving MMdd.
                        setaccDate = setaccDate + arrChar[6].ToString() + arrChar[7].ToString();
                    }
                    
                    ret.Add(setaccDate);
                }
                catch (Exception)
                {
                }
            }

            return ret;
        }

        /// <summary>
        /// Public reset that empties both codes, every box and every Txt* copy, the same as an
        /// invalidation from the reference control.
        /// </summary>
        public void clear()
        {
            this.StkisueWhcd = "";
            this.IssucoNo = "";
            this.eltsc.Text = "";
            this.faceVal.Text = "";
            this.cur.Text = "";
            this.listType.Text = "";
            this.setaccMm.Text = "";
            this.wtheXrc.Text = "";

            this.TxtEltsc = this.eltsc.Text;
            this.TxtPval = this.faceVal.Text;
            this.TxtCurCd = this.cur.Text;
            this.TxtListType = this.listType.Text;
            this.TxtSetaccMm = this.setaccMm.Text;
            this.TxtWtheXrc = this.wtheXrc.Text;
        }

        #region[Properties]

        /// <summary>
        /// setIssucoText takes its record as an argument and does not read this property.
        /// </summary>
        public JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS.IssucoInfoListsVO CurrentIssucoInfoVO 
        {
            get { return issucoInfoListsVO; }
            set { issucoInfoListsVO = value; } 
        }

        /// <summary>
        /// Whether this is empty decides if the IssucoNo setter runs its automatic search.
        /// </summary>
        public string StkisueWhcd
        {
            get
            {
                return stkisueWhcd;
            }
            set
            {
                stkisueWhcd = value;
            }
        }

        /// <summary>
        /// 증권발행사 코드를 콜백하는 프로퍼티
        /// </summary>
        public string IssucoNo
        {
            get
            {
                return issucoNo;
            }
            set
            {
                // There are three cases. A change from filled to empty only stores the value. A
                // change from empty to filled searches first when StkisueWhcd is empty. Any other
                // change just stores the value. The search runs before the backing field is
                // written, so the final assignment overwrites whatever custno the search stored.
                if ((issucoNo != value) && (!string.IsNullOrEmpty(issucoNo)) && (string.IsNullOrEmpty(value)))
                {
                }
                else if ((issucoNo != value) && (string.IsNullOrEmpty(issucoNo)) && (!string.IsNullOrEmpty(value)))
                {
                    if (this.StkisueWhcd == "")
                    {
                        // IssucoSearchControlSearch assigns IssucoNo itself. Setting StkisueWhcd
                        // before that assignment stops it from coming back here when the code is
                        // non-empty.
                        IssucoSearchControlSearch(value);
                    }
                }

                // 증권발행사코드에 매개변수 value 저장
                issucoNo = value;
            }
        }

        /// <summary>
        /// 증권발행사 검색 조건 참조 Control 명을 콜백하는 프로퍼티
        /// </summary>
        public string RefIssucoSearchControlName
        {
            // Must equal the x:Name of an IssucoSearchControl inside the TaskView used as
            // DataContext. It is read at load and by every later lookup.
            get
            {
                return refIssucoSearchControlName;
            }
            set
            {
                refIssucoSearchControlName = value;
            }
        }
        /// <summary>
        /// 어떤 Control에 사용되는 IssucoSearchControl인지 정의하는 Property
        /// XAML 선언부에 지정을 해 주어야 한다.
        /// 0 : 발행사 기본검색 화면
        /// 1 : 등록 필수입력항목 (발행사, 발행금액, 통화, 회계단위, 결산월, 대리기관, 증관, 증권종류) - 1;
        /// 2 : 등록 선택입력항목 (발행사, 회계단위, 결산월, 대리기관, 증관, 증권종류) - 2;
        /// 3 : 등록 조건입력항목 (발행사, 발행금액, 통화, 회계단위, 결산월, 대리기관, 증관, 증권종류) - 3;
        /// 4 : 수정/조회조건 입력항목 (발행사, 발행일자, 상환일자) - 4;
        /// </summary>
        public string ContextGbn
        {
            // Read at load to set visibility and in setIssucoText for face value and currency.
            // Changing it after load affects only the text.
            get { return contextGbn; }
            set { contextGbn = value; }
        }

        /// <summary>
        /// The Txt* properties are plain string copies of the box texts and raise no change
        /// notification.
        /// </summary>
        public string TxtEltsc
        {
            get { return txtEltsc; }
            set { txtEltsc = value; }
        }

        public string TxtPval
        {
            get { return txtPval; }
            set { txtPval = value; }
        }

        public string TxtCurCd
        {
            get { return txtCurCd; }
            set { txtCurCd = value; }
        }

        public string TxtListType
        {
            get { return txtListType; }
            set { txtListType = value; }
        }

        public string TxtSetaccMm
        {
            get { return txtSetaccMm; }
            set { txtSetaccMm = value; }
        }

        public string TxtWtheXrc
        {
            get { return txtWtheXrc; }
            set { txtWtheXrc = value; }
        }

        /// <summary>
        /// After load, the *Box properties return the XAML boxes so callers can reach them
        /// directly; before that they return the placeholders.
        /// </summary>
        public UIFramework.UI.Controls.JALDETROTextBox EltscBox 
        {
            get { return eltscBox; }
            set { eltscBox = value; }
        }

        public UIFramework.UI.Controls.JALDETROTextBox PValBox
        {
            get { return pValBox; }
            set { pValBox = value; }
        }

        /// <summary>
        /// CruBox exposes the currency box.
        /// </summary>
        public UIFramework.UI.Controls.JALDETROTextBox CruBox
        {
            get { return curBox; }
            set { curBox = value; }
        }

        public UIFramework.UI.Controls.JALDETROTextBox ListTpBox
        {
            get { return listTpBox; }
            set { listTpBox = value; }
        }

        public UIFramework.UI.Controls.JALDETROTextBox SetaccMmBox
        {
            get { return setaccMmBox; }
            set { setaccMmBox = value; }
        }

        public UIFramework.UI.Controls.JALDETROTextBox WtheXrcBox
        {
            get { return wtheXrcBox; }
            set { wtheXrcBox = value; }
        }
        #endregion
    }
}
