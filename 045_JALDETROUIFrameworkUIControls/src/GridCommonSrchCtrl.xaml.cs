/*
 * Wraps the common code search control as a grid popup: it loads a record's code and name into the
 * search and writes the chosen code and name back. Search-service parameters can be set once
 * through reflection with SetSearchParam, or read from record fields on each GetValues call
 * through pairs registered with SetDynamicSearchParam. Pairs registered with SetDynamicReturn copy
 * extra properties of the matching result row into record fields after a selection, and the same
 * fields are nulled when the input is cleared.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;
using System.Diagnostics;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

namespace JALDETRO.UIFramework.UI.Controls 
{
    //공용 검색 컨트롤을 활용하는 그리드 Popup 검색 컨트롤
    public partial class GridCommonSrchCtrl : GridSearchControlBase
    {
        /// <summary>
        /// Parallel lists: index i of arrDynKey (service property) pairs with arrDynParam (record
        /// field), and arrRtnKey (result-row property) pairs with arrRtnValue (record field).
        /// Entries are only ever appended, so a name registered twice is applied twice.
        /// </summary>
        private ArrayList arrDynKey = new ArrayList();
        private ArrayList arrDynParam = new ArrayList();
        private ArrayList arrRtnKey = new ArrayList();
        private ArrayList arrRtnValue = new ArrayList();
        private bool isDynamic = false;
        private bool isDynamicRtn = false;

        #region 생성자
        //디자인 모드
        public GridCommonSrchCtrl() 
        { 
            // Initializes the base with the search control only, without a grid or field names.
            InitializeComponent();
            base.Initialize(srchCtrl);
        }

        //실행 모드(참조)
        public GridCommonSrchCtrl(JALDETRODataGrid grid, string codeField, string nameField)
        {
            InitializeComponent();
            base.Initialize(srchCtrl, grid, codeField, nameField);
        }

        //실행 모드(코드명/이름 별도 개체 매핑)
        public GridCommonSrchCtrl(JALDETRODataGrid grid, string codeField, string nameField, string codeTitle, string nameTitle, string codePath, string namePath, ICodeSearchService searchService)
        {
            InitializeComponent();
            base.Initialize(srchCtrl, grid, codeField, nameField);
            this.srchCtrl.CodeTitle = codeTitle;
            this.srchCtrl.NameTitle = nameTitle;
            this.srchCtrl.CodePath = codePath;
            this.srchCtrl.NamePath = namePath;
            this.srchCtrl.CodeSearchService = searchService;
        }

        //실행 모드(코드명/이름 별도 개체 매핑 + 프롬프트 크기 조정)
        public GridCommonSrchCtrl(JALDETRODataGrid grid, string codeField, string nameField, string codeTitle, string nameTitle, string codePath, string namePath, ICodeSearchService searchService, double searchGridWidth, double codeFieldWidth)
        {
            InitializeComponent();
            base.Initialize(srchCtrl, grid, codeField, nameField);
            this.srchCtrl.CodeTitle = codeTitle;
            this.srchCtrl.NameTitle = nameTitle;
            this.srchCtrl.CodePath = codePath;
            this.srchCtrl.NamePath = namePath;
            this.srchCtrl.CodeSearchService = searchService;
            // Each width is applied only when positive, so 0 or a negative value keeps the search
            // control's own setting.
            if(searchGridWidth > 0)
                this.srchCtrl.SearchGridWidth = searchGridWidth;
            if (codeFieldWidth > 0)
                this.srchCtrl.CodeFieldWidth = codeFieldWidth;
        }
        #endregion

        /// <summary>
        /// 검색대상이 되는 속성 객체.
        /// 단, 검색대상 코드에 대한 검색내용이 고정될 때만 사용 가능
        /// </summary>
        /// <param name="paramNm">속성명</param>
        /// <param name="value">지정값</param>
        public void SetSearchParam(string paramNm, Object value)
        {
            // Sets the property once on the current service object, so CodeSearchService must
            // already be assigned; property names the service lacks are ignored.
            PropertyInfo pi = srchCtrl.CodeSearchService.GetType().GetProperty(paramNm);
            if (pi != null)
            {
                pi.SetValue(srchCtrl.CodeSearchService, value, null);
            }
        }

        /// <summary>
        /// 검색대상이 되는 속성 객체.
        /// 단, 조상행의 값필드에 따라 검색내용이 달라지는 경우 사용
        /// </summary>
        /// <param name="paramNm">속성명(C#)</param>
        /// <param name="valueField">데이터필드명</param>
        public void SetDynamicSearchParam(string paramNm, string valueField)
        {
            // Takes effect on every GetValues call, when the named service property receives the
            // current record's value of valueField.
            arrDynKey.Add(paramNm);
            arrDynParam.Add(valueField);
            isDynamic = true;
        }

        /// <summary>
        /// 반환 코드에 관련된 데이터 속성.
        /// 조상행의 데이터필드에 반환값을 세팅하기 위해 사용
        /// </summary>
        /// <param name="rtnNm">속성명(C#)</param>
        /// <param name="valueField">데이터필드명</param>
        public void SetDynamicReturn(string rtnNm, string valueField)
        {
            arrRtnKey.Add(rtnNm);
            arrRtnValue.Add(valueField);
            isDynamicRtn = true;
        }

        #region 구현메서드

        /// <summary>
        /// caller에서 coderesult로 값을 전달하기 위해 사용하는 메서드
        /// </summary>
        public override void GetValues()
        {
            // The record's code and name are loaded first, then the dynamic parameters are
            // applied, and only then does the search get focus; a focus failure is only logged.
            _SearchControl.CodeValue = GetDataItem(CodeField) as string;
            _SearchControl.NameValue = GetDataItem(NameField) as string;
            
            if (isDynamic && arrDynKey.Count > 0)
            {
                PropertyInfo pi;
                for (int i = 0; i < arrDynKey.Count; i++)
                {
                    pi = srchCtrl.CodeSearchService.GetType().GetProperty((string)arrDynKey[i]);
                    if (pi != null)
                    {
                        pi.SetValue(srchCtrl.CodeSearchService, GetDataItem((string)arrDynParam[i]), null);
                    }
                }
            }
            try
            {
                FocusOnSearch();
            }
            catch (Exception ex)
            {
                Debug.WriteLine("GetValues Exception::" + ex.ToString());
            }
        }

        protected override void _SearchControl_CodeSelected(object sender, CodeSelectedEventArgs e)
        {
            SetDataItem(CodeField, _SearchControl.CodeValue);   
            SetDataItem(NameField, _SearchControl.NameValue);

            SetRecordState();
            
            // Extra return fields are copied after the code and name are written and before the
            // popup is marked closed.
            if (isDynamicRtn)
            {
                SetDynamicReturn();                
            }
            
            IsClosed = true;

            ActivateCell(NameField);
            TriggerControlSelected(e);
        }

        protected override void _SearchInput_Cleared()
        {
            SetDataItem(CodeField, "");
            SetDataItem(NameField, "");

            SetRecordState();

            // Clearing nulls every field registered through SetDynamicReturn, the same fields a
            // selection fills in.
            for (int i = 0; i < arrRtnKey.Count; i++)
            {
                SetDataItem((string)arrRtnValue[i], null);
            }

            TriggerControlCleared();
        }

        private object SetDynamicReturn()
        {
            object srchRtn = null;

            PropertyInfo piCode = null;
            PropertyInfo piName = null;
            Type t = null;

            //search결과에서 해당 row 찾기
            foreach (Object row in _SearchControl.Results)
            {
                // Property lookups are taken from the first row's type and reused for all later
                // rows.
                if (t == null)
                {
                    t = row.GetType();
                    piCode = t.GetProperty(_SearchControl.CodePath);
                    piName = t.GetProperty(_SearchControl.NamePath);
                }

                // A row matches when both its code and its name equal the selected values. Each
                // matching row copies its mapped properties, so with duplicate rows the last match
                // wins; return property names the row type lacks are skipped.
                if (this._SearchControl.CodeValue.Equals(piCode.GetValue(row, null))
                    && this._SearchControl.NameValue.Equals(piName.GetValue(row, null)))
                {
                    PropertyInfo pi;
                    for (int i = 0; i < arrRtnKey.Count; i++)
                    {
                        pi = t.GetProperty((string)arrRtnKey[i]);
                        if (pi != null)
                        {
                            SetDataItem((string)arrRtnValue[i], pi.GetValue(row, null));
                        }
                    }
                }
            }
            return srchRtn;
        }
        #endregion
    }
}
