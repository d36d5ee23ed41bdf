namespace JALDETRO.UIFramework.UI.Controls
{
    #pragma warning disable 1591
    /// <summary>
    /// DataGrid에서 조건부로 SearchControl속성을 보여주기 위한 Control입니다.
    /// </summary>
    public class JALDETROGridIntlSearchControlManager
    {
        JALDETRODataGrid _dataGrid;
        System.Collections.Hashtable hashControl;
        System.Collections.Hashtable hashType;

        /// <summary>
        /// Adorning editors are turned on for the grid here. Every adorning request from that grid
        /// passes through this manager.
        /// </summary>
        public JALDETROGridIntlSearchControlManager(JALDETRODataGrid grid)
        {
            _dataGrid = grid;
            hashControl = new System.Collections.Hashtable();
            hashType = new System.Collections.Hashtable();

            // Adorning editors must be switched on before the request handler is added.
            JALDETRODataGridBehavior.SetDisplayAdorningEditors(_dataGrid, true);
            JALDETRODataGridBehavior.AddRequestAdorningEditorHandler(_dataGrid, _dataGrid_RequestAdorningEditor);
        }

        #region 팩토리 메소드

        /// <summary>
        /// 해외 공통코드 검색창 
        /// </summary>
        /// <param name="codeField">코드 컬럼명</param>
        /// <param name="tickerField">티커 컬럼명</param>
        /// <param name="nameField">명칭 컬럼명</param>
        /// <param name="codeTitle">코드 타이틀</param>
        /// <param name="tickerTitle">티커 타이틀</param>
        /// <param name="nameTitle">명칭 타이틀</param>
        /// <param name="codePath">코드 바인딩 패스</param>
        /// <param name="tickerPath">티커 바인딩 패스</param>
        /// <param name="namePath">명칭 바인딩 패스</param>
        /// <param name="searchService">Search 서비스</param>
        /// <returns>GridIntlCommonSrchCtrl</returns>
        public GridIntlCommonSrchCtrl GetIntlCommonSearchControl(
            string codeField, string tickerField, string nameField, string codeTitle, string tickerTitle, string nameTitle,
            string codePath, string tickerPath, string namePath, JALDETRO.UIFramework.UI.Controls.IIntlCodeSearchService searchService)
        {
            GridIntlCommonSrchCtrl retVal = new GridIntlCommonSrchCtrl(
                _dataGrid, codeField, tickerField, nameField, codeTitle, tickerTitle, nameTitle, codePath, tickerPath, namePath, searchService);

            // Nation and exchange inputs are hidden in both factory overloads.
            retVal.srchCtrl.NationFieldVisibility = System.Windows.Visibility.Hidden;
            retVal.srchCtrl.ExchangeFieldVisibility = System.Windows.Visibility.Hidden;
            AddHashtable(codeField, nameField, retVal, SEARCH_TYPES.COMMON);
            return retVal;
        }

        /// <summary>
        /// 해외 공통코드 검색창 (코드사이즈, 검색그리드 사이즈 설정)
        /// </summary>
        /// <param name="codeField">코드 컬럼명</param>
        /// <param name="tickerField">티커 컬럼명</param>
        /// <param name="nameField">명칭 컬럼명</param>
        /// <param name="codeTitle">코드 타이틀</param>
        /// <param name="tickerTitle">티커 타이틀</param>
        /// <param name="nameTitle">명칭 타이틀</param>
        /// <param name="codePath">코드 바인딩 패스</param>
        /// <param name="tickerPath">티커 바인딩 패스</param>
        /// <param name="namePath">명칭 바인딩 패스</param>
        /// <param name="searchService">Search 서비스</param>
        /// <param name="searchGridWidth">검색 그리드 너비</param>
        /// <param name="codeFieldWidth">코드 너비</param>
        /// <param name="tickerFieldWidth">티커 너비</param> 
        /// <param name="codeMaxLength">코드 최대 입력값</param> 
        /// <returns>GridIntlCommonSrchCtrl</returns>
        public GridIntlCommonSrchCtrl GetIntlCommonSearchControl(
            string codeField, string tickerField, string nameField, string codeTitle, string tickerTitle, string nameTitle,
            string codePath, string tickerPath, string namePath, JALDETRO.UIFramework.UI.Controls.IIntlCodeSearchService searchService,
            double searchGridWidth, double codeFieldWidth, double tickerFieldWidth, int codeMaxLength = 0)
        {
            GridIntlCommonSrchCtrl retVal = new GridIntlCommonSrchCtrl(
                _dataGrid, codeField, tickerField, nameField, codeTitle, tickerTitle, nameTitle, codePath, tickerPath, namePath, searchService
                , searchGridWidth, codeFieldWidth, tickerFieldWidth);
            AddHashtable(codeField, nameField, retVal, SEARCH_TYPES.COMMON);

            // A codeMaxLength of zero or less leaves the control's default.
            if (codeMaxLength > 0)
                retVal.CodeMaxLength = codeMaxLength;

            retVal.srchCtrl.NationFieldVisibility = System.Windows.Visibility.Hidden;
            retVal.srchCtrl.ExchangeFieldVisibility = System.Windows.Visibility.Hidden;
            return retVal;
        }
        #endregion

        private void AddHashtable(string codeField, string nameField, GridIntlSearchControlBase ctrl, SEARCH_TYPES type)
        {
            // Both tables are keyed by the code field. Registering the same code field twice
            // throws ArgumentException from Hashtable.Add.
            hashControl.Add(codeField, ctrl);
            hashType.Add(codeField, type);
        }

        // 그리드 활성화 처리.
        private void _dataGrid_RequestAdorningEditor(object sender, RequestAdorningEditorRoutedEventArgs e)
        {
            // hash가 존재하지 않은 경우는 드래그 이벤트이기 때문에 제외됨.
            if (hashControl.ContainsKey(e.AdornedCell.Field.Name))
            {
                // One editor instance per code column is shared by all rows. Each request rebinds
                // it to the row being edited.
                e.AdorningEditor = (GridIntlSearchControlBase)hashControl[e.AdornedCell.Field.Name];  // 검색 컨트롤 타입으로 대체 되는 로직.            

                if (e.AdorningEditor != null)
                {
                    // Setting the DataContext lets GetDataItem read and write the row's data item
                    // before it falls back to the record cells.
                    e.AdorningEditor.SetValue(GridIntlSearchControlBase.DataContextProperty, e.AdornedCell.Record.DataItem); 
                    ((GridIntlSearchControlBase)e.AdorningEditor)._record = e.AdornedCell.Record;
                }
            }
        }

        #region Enum

        /// <summary>
        /// 유형
        /// </summary>
        private enum SEARCH_TYPES : int
        {
            ACCOUNT,
            ISIN,
            ISSU,
            NATION,
            USER,
            STAFF,
            TEAM,
            /// <summary>
            /// COMMON has the explicit value 9. The other members take 0 through 6.
            /// </summary>
            COMMON = 9
        }

        #endregion
    }
    #pragma warning restore 1591
}
