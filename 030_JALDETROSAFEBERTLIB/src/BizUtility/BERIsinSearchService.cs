/*
 * Builds the ISIN search condition for an ISINSearchControl from issue-registration security codes
 * and writes secnType, secnKacd, issuSecnTpcd and xtinSecnIncluYn into its ISINSearchService
 * request VO. The codes come either from a fixed list or from combo boxes. The parent
 * security-type combo is required, an optional sub combo refines its code, and an optional screen
 * combo only triggers a recompute. The combo variants set a first condition from the parent's
 * current selection, then subscribe SelectionChanged handlers that rebuild it on each change.
 * Combo items are read by reflection through SelectedValuePath and DisplayMemberPath, and an
 * index-0 item shown as "전체" expands to every code in the combo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.DataModel;
using System.Reflection;
using Infragistics.Windows.Editors;
using JALDETRO.UIFramework.Communication;
using JALDETRO.SAFE.BER.TLIB.BizUtility;

using JALDETRO.SAFE.BER.TLIB.DataModel;
namespace JALDETRO.SAFE.BER.TLIB.BizUtility
{
    /// <summary>
    /// 증권코드ISIN 조회
    /// </summary>
    public class BERIsinSearchService
    {
        /// <summary>
        /// Replaced by every setup call, so the handlers write into whichever control was set last.
        /// </summary>
        ISINSearchControl _isinSearchControl = new ISINSearchControl();
        /// <summary>
        /// The parent combo that the sub and screen handlers read. It stays null after
        /// SetByIssuRegiSecList.
        /// </summary>
        JALDETROComboBox _issuRegiSecComboBox = null;
        JALDETROComboBox _subComboBox = null;
        JALDETROComboBox _screenCombobox = null;
        /// <summary>
        /// 발행과자 증권구분에 따라 증권코드 조회조건 셋팅
        /// </summary>
        /// <param name="isinSearchControl"></param>
        /// <param name="issuRegiSecList"></param>
        /// <param name="bXtinSecnIncluYn">외국증권포함여부(true-포함, false-제외)</param>
        public void SetByIssuRegiSecList(ISINSearchControl isinSearchControl, List<string> issuRegiSecList, bool bXtinSecnIncluYn) {
            // In the fixed-list variant the condition is set once and no handlers are attached, so
            // it changes only when this is called again.
            _isinSearchControl = isinSearchControl;
            setXtinSecnIncluYn(isinSearchControl, bXtinSecnIncluYn);
            setIsinSearchCondition(isinSearchControl, issuRegiSecList);
        }
        /// <summary>
        /// 발행사 증권구분에 따라 코드 조회조건 설정
        /// </summary>
        /// <param name="isinSearchControl"></param>
        /// <param name="issuRegiSecComboBox"></param>
        /// <param name="bXtinSecnIncluYn">외국증권포함여부</param>
        public void SetByIssuRegiSecComboBox(ISINSearchControl isinSearchControl, JALDETROComboBox issuRegiSecComboBox, bool bXtinSecnIncluYn) {
            initiateSchConditionAndEvent(isinSearchControl, issuRegiSecComboBox, null, null, bXtinSecnIncluYn);
        }
        /// <summary>
        /// 발행사 증권구분과 하위구분에 따라 코드 조회조건 설정
        /// </summary>
        /// <param name="isinSearchControl"></param>
        /// <param name="issuRegiSecComboBox"></param>
        /// <param name="subComboBox"></param>
        /// <param name="bXtinSecnIncluYn">외국증권포함여부</param>
        public void SetByIssuRegiComboBoxAndSubComboBox(ISINSearchControl isinSearchControl, JALDETROComboBox issuRegiSecComboBox, JALDETROComboBox subComboBox, bool bXtinSecnIncluYn) {
            initiateSchConditionAndEvent(isinSearchControl, issuRegiSecComboBox, subComboBox, null, bXtinSecnIncluYn);
        }
       
        /// <summary>
        /// 발행사 증권구분과 화면상의 팍생상품업무에 따라 코드 조회조건 설정
        /// </summary>
        /// <param name="isinSearchControl"></param>
        /// <param name="issuRegiSecComboBox"></param>
        /// <param name="screenCombobox"></param>
        /// <param name="bXtinSecnIncluYn">외국증권포함여부</param>
        public void SetByIssuRegiSecComboBox(ISINSearchControl isinSearchControl, JALDETROComboBox issuRegiSecComboBox, JALDETROComboBox screenComboBox, bool bXtinSecnIncluYn) {
            // This has the same parameter types as SetByIssuRegiComboBoxAndSubComboBox. Only the
            // method name decides whether the third combo acts as a screen combo, which only
            // retriggers, or as a sub combo, which refines codes.
            initiateSchConditionAndEvent(isinSearchControl, issuRegiSecComboBox, null, screenComboBox, bXtinSecnIncluYn);
        }
        /// <summary>
        /// 발행사 증권구분과 하위구분, 화면상의 팍생상품업무에 따라 코드 조회조건 설정
        /// </summary>
        /// <param name="isinSearchControl"></param>
        /// <param name="issuRegiSecComboBox"></param>
        /// <param name="subComboBox"></param>
        /// <param name="screenComboBox"></param>
        /// <param name="bXtinSecnIncluYn">외국증권포함여부</param>
        public void SetByIssuRegiComboBoxAndSubComboBox(ISINSearchControl isinSearchControl, JALDETROComboBox issuRegiSecComboBox, JALDETROComboBox subComboBox, JALDETROComboBox screenComboBox, bool bXtinSecnIncluYn) {
            initiateSchConditionAndEvent(isinSearchControl, issuRegiSecComboBox, subComboBox, screenComboBox, bXtinSecnIncluYn);
        }
          

        /// <summary>
        /// 코드 조회조건, 이벤트 설정
        /// </summary>
        /// <param name="isinSearchControl"></param>
        /// <param name="issuRegiSecComboBox"></param>
        private void initiateSchConditionAndEvent(ISINSearchControl isinSearchControl, JALDETROComboBox issuRegiSecComboBox, JALDETROComboBox subComboBox, JALDETROComboBox screenComboBox, bool bXtinSecnIncluYn) {
            _isinSearchControl = isinSearchControl;
            _issuRegiSecComboBox = issuRegiSecComboBox;
            _subComboBox = subComboBox;
            _screenCombobox = screenComboBox; 
            setXtinSecnIncluYn(isinSearchControl, bXtinSecnIncluYn);
            // Only the parent combo seeds the first condition. The sub combo's current choice
            // takes effect only after its own SelectionChanged fires.
            List<string> secnList = getIssuRegiSecList(issuRegiSecComboBox);
            setIsinSearchCondition(_isinSearchControl, secnList);

            
            // Each call adds another subscription, and the handlers act on the fields just stored.
            issuRegiSecComboBox.SelectionChanged += new SelectionChangedEventHandler(issuRegiSecComboBox_SelectionChanged);

            if (subComboBox != null) subComboBox.SelectionChanged += new SelectionChangedEventHandler(subComboBox_SelectionChanged);
            if (screenComboBox != null) screenComboBox.SelectionChanged += new SelectionChangedEventHandler(screenComboBox_SelectionChanged);
        }
        /// <summary>
        /// 해당 콤보박스의 선택된 발행등록증권구분코드 리스트 가져오기
        /// </summary>
        /// <param name="issuRegiSecComboBox"></param>
        /// <returns></returns>
        private List<string> getIssuRegiSecList(JALDETROComboBox combo) {
            List<string> retList = new List<string>();
            try {
                
                    // The top item's display text is read even when that item is not selected. An
                    // empty combo or a missing ItemsSource therefore throws here and reaches the
                    // catch with an empty list.
                    string topValue = getTopCodeDescription(combo);
                    // Index 0 shown as "전체" stands for all codes, so every item's code is
                    // collected and null or empty codes are skipped. For example, items coded
                    // blank, 41 and 42 with index 0 selected give [41, 42].
                    if (combo.SelectedIndex == 0 && topValue == "전체") {
                        int i = 0;
                        string codeValue;
                        foreach (object data in combo.Items) {
                            codeValue = getCodeValueByIndex(combo, i++);
                            if (string.IsNullOrEmpty(codeValue)) continue;
                            retList.Add(codeValue);
                        }
                    }
                    else if (combo.SelectedValue != null) {
                        retList.Add(combo.SelectedValue.ToString());
                    }
                
            }
            catch (Exception e) {
                // Any failure is shown to the user, and whatever was collected before it is
                // returned, possibly nothing.
                JaldetroMessageBox.Show(Options.None, "[BERIsinSearchService] 증권종목리스트 읽어오는 중 에러가 발생하였습니니다.", MessageBoxType.Error);
            }
            return retList;

        }
        /// <summary>
        /// 코드 조회조건 셋팅
        /// </summary>
        /// <param name="isinSearchControl"></param>
        /// <param name="secnList"></param>
        private void setIsinSearchCondition(ISINSearchControl isinSearchControl, List<string> secnList) {

            // 증권구분
            HashSet<string> secnTypeHash = new HashSet<string>();
            //관리종목
            HashSet<string> issuSecnTpcdHash = new HashSet<string>();
            //KACD
            HashSet<string> secnKacdHash = new HashSet<string>(); // 코드도움에서 kacd가 한개 일 때만 처리
            // Each input code goes into three sets: security types, issue types, and kacd values
            // for a single derivative sub-type. Grouping codes expand: 31 adds types 21 and 31,
            // and 40 adds ELS, ELW, DLS and ETN to both type sets. ELB and DLB search under the
            // ELS and DLS types with their own kacd. Unlisted codes such as 11 pass into both type
            // sets unchanged, and the sets drop duplicates.
            string seperator = ",";
            foreach (string secn in secnList) {
                if (secn == BERConstants.ISSU_REGI_SEC_TPCD_STK) {// 주식
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_STK);
                    issuSecnTpcdHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_STK);
                }
                else if (secn == BERConstants.ISSU_REGI_SEC_TPCD_CISEC) {//투자정보 증권(전체)
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_STK);
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_CISEC);
                    issuSecnTpcdHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_CISEC);
                }
                else if (secn == BERConstants.ISSU_REGI_SEC_TPCD_KDR) {//KDR
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_STK);
                    issuSecnTpcdHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_KDR);

                }
                else if (secn == BERConstants.ISSU_REGI_SEC_TPCD_DERI) {//파생상품-전체
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_ELS);
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_ELW);
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_DLS);
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_ETN);
                    issuSecnTpcdHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_ELS);
                    issuSecnTpcdHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_ELW);
                    issuSecnTpcdHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_DLS);
                    issuSecnTpcdHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_ETN);
                }
                else if (secn == BERConstants.ISSU_REGI_SEC_TPCD_ELS) {//파생상품-ELS
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_ELS);
                    secnKacdHash.Add("4101");
                }
                else if (secn == BERConstants.ISSU_REGI_SEC_TPCD_ELW) {//파생상품-ELW
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_ELW);
                    secnKacdHash.Add("4201");
                }
                else if (secn == BERConstants.ISSU_REGI_SEC_TPCD_DLS) {//파생상품-DLS
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_DLS);
                    secnKacdHash.Add("4301");
                }
                else if (secn == BERConstants.ISSU_REGI_SEC_TPCD_ETN) {//파생상품-ETN
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_ETN);
                    secnKacdHash.Add("4401");
                }
                else if (secn == BERConstants.ISSU_REGI_SEC_TPCD_ELB) {//파생상품-ELB
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_ELS);
                    secnKacdHash.Add("4102");
                }
                else if (secn == BERConstants.ISSU_REGI_SEC_TPCD_DLB) {//파생상품-DLB
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_DLS);
                    secnKacdHash.Add("4302");
                }
                else if (secn == BERConstants.SECN_TYPE_CISEC) {//투자정보
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_CISEC);
                    issuSecnTpcdHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_CISEC);
                }
                else if(secn == BERConstants.SECN_TYPE_ETF) { // 투자정보 (ETF)
                    secnTypeHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_STK);
                    issuSecnTpcdHash.Add(BERConstants.ISSU_REGI_SEC_TPCD_CISEC);
                }
                else {
                    secnTypeHash.Add(secn);
                    issuSecnTpcdHash.Add(secn);
                }
            }

            //secnType 세팅
            string secnType = getRequestCondiBySeperator(secnTypeHash, seperator);
            //issuSecnTpcd 세팅
            string issuSecnTpcd = string.Empty;
            // Both start empty and the VO fields below are always overwritten, so a condition from
            // an earlier selection never lingers. An empty input list writes three empty strings.
            string kacd = string.Empty;

            // issuSecnTpcd is sent only when one or two of 21, 31 and 51 are present, and then the
            // whole set is joined with other codes included. So [21, 11] gives 21,11; [21, 31,
            // 51], with three matches, gives empty; and [41, 42], with no match, gives empty.
            IEnumerable<string> issuSecnTemp = issuSecnTpcdHash.Where
                (tpcd => (tpcd == BERConstants.ISSU_REGI_SEC_TPCD_STK
                || tpcd == BERConstants.ISSU_REGI_SEC_TPCD_CISEC)
                || tpcd == BERConstants.ISSU_REGI_SEC_TPCD_KDR);
            if (issuSecnTemp.Count() == 1 || issuSecnTemp.Count() == 2) {
                issuSecnTpcd = getRequestCondiBySeperator(issuSecnTpcdHash, seperator);
            }
            // A kacd is sent only when there is exactly one distinct value, so choosing ELS and
            // ELW together gives an empty kacd.
            if (secnKacdHash.Count == 1) {
                kacd = secnKacdHash.ElementAt<string>(0);
            }
            ((ISINSearchService)isinSearchControl.CodeSearchService).requestCondiVO.secnType = secnType;
            ((ISINSearchService)isinSearchControl.CodeSearchService).requestCondiVO.secnKacd = kacd;
            ((ISINSearchService)isinSearchControl.CodeSearchService).requestCondiVO.issuSecnTpcd = issuSecnTpcd;
        }
        /// <summary>
        /// 코드 조회조건 셋팅(콤보박스)
        /// </summary>
        /// <param name="isinSearchControl"></param>
        /// <param name="subComboValues"></param>
        /// <param name="issuRegiSecComboSelectedValue"></param>
        private void setIsinSearchCondition(ISINSearchControl isinSearchControl, List<string> subComboValues, string issuRegiSecComboSelectedValue) {
            // For parent code 31, more than one sub value means the sub combo's all-item and maps
            // to the 31 grouping, while a single Y or N picks the ETF or investment-info type. Any
            // other single value leaves secnList empty, which clears the condition. The first
            // element is read, so at least one sub value is needed.
            if (issuRegiSecComboSelectedValue == BERConstants.ISSU_REGI_SEC_TPCD_CISEC) {//투자정보
                List<string> secnList = new List<string>();
                if (subComboValues.Count > 1) {//투자정보 증권(전체)
                    secnList.Add(BERConstants.ISSU_REGI_SEC_TPCD_CISEC);
                }
                else if (subComboValues[0] == "Y") {//해외 EFT
                    secnList.Add(BERConstants.SECN_TYPE_ETF);
                }
                else if (subComboValues[0] == "N") {//투자정보증권
                    secnList.Add(BERConstants.SECN_TYPE_CISEC);
                }
                setIsinSearchCondition(isinSearchControl, secnList);
            }
            else if (issuRegiSecComboSelectedValue == BERConstants.ISSU_REGI_SEC_TPCD_DERI) {//파생상품
                //전체 선택 시
                if (subComboValues.Contains(BERConstants.ISSU_REGI_SEC_TPCD_ELS) && subComboValues.Contains(BERConstants.ISSU_REGI_SEC_TPCD_ELW) && subComboValues.Contains(BERConstants.ISSU_REGI_SEC_TPCD_DLS) && subComboValues.Contains(BERConstants.ISSU_REGI_SEC_TPCD_ETN) && subComboValues.Contains(BERConstants.ISSU_REGI_SEC_TPCD_ELB) && subComboValues.Contains(BERConstants.ISSU_REGI_SEC_TPCD_DLB)) {
                    // The set counts as the 40 grouping only when all six codes 41 to 46 are
                    // present, giving types 41, 42, 43 and 44 with no issue type or kacd. A
                    // partial set is mapped code by code: [41, 45] gives type 41 and kacds 4101
                    // and 4102, hence no kacd.
                    setIsinSearchCondition(isinSearchControl, new List<string> { BERConstants.ISSU_REGI_SEC_TPCD_DERI });
                }
                else {
                    setIsinSearchCondition(isinSearchControl, subComboValues);
                }
            }
            else {
                // Other parent codes use the sub values directly.
                setIsinSearchCondition(isinSearchControl, subComboValues);
            }
        }
        /// <summary>
        /// 구분자로 문자열 생성
        /// </summary>
        /// <param name="seperator"></param>
        /// <returns></returns>
        private string getRequestCondiBySeperator(HashSet<string> hash, string seprator) {
            // Each code is followed by the separator and the trailing separator characters are
            // trimmed, so {41, 42} builds 41,42, and returns 41,42. An empty set gives an empty
            // string.
            StringBuilder retValue = new StringBuilder();
            foreach (string tpcd in hash) {
                retValue.Append(tpcd);
                retValue.Append(seprator);
            }
            return retValue.ToString().TrimEnd(seprator.ToCharArray());
        }
        /// <summary>
        /// 외국증권포함여부 설정
        /// </summary>
        /// <param name="isinSearchControl"></param>
        /// <param name="bXtinSecnIncluYn"></param>
        private void setXtinSecnIncluYn(ISINSearchControl isinSearchControl, bool bXtinSecnIncluYn) {
            // The flag reaches the request VO as Y or N.
            string xtinSecnIncluYn = string.Empty;
            if (bXtinSecnIncluYn)
                xtinSecnIncluYn = "Y";
            else
                xtinSecnIncluYn = "N";
            ((ISINSearchService)isinSearchControl.CodeSearchService).requestCondiVO.xtinSecnIncluYn = xtinSecnIncluYn;
        }

        #region private combo box Method
        private string getTopCodeDescription(JALDETROComboBox combobox)
        {
            int i = 0;
            return getCodeValueDescriptionByIndex(combobox, i);
        }

        private static string getCodeValueByIndex(JALDETROComboBox combobox, int index) {
            // The item type is the first generic argument of ItemsSource's type, so ItemsSource
            // must be a generic collection such as List<T>. The property named by
            // SelectedValuePath is then read from Items[index]. A missing property throws at
            // propArr[0], and a value that is not a string comes back null through the as cast.
            Type type = combobox.ItemsSource.GetType().GetGenericArguments()[0];
            string selectedValuePath = combobox.SelectedValuePath;
            PropertyInfo[] propArr = type.GetProperties().Where(prop => prop.Name == selectedValuePath).ToList().ToArray<PropertyInfo>();
            return propArr[0].GetValue(combobox.Items[index], null) as string;
         }

        private static string getCodeValueDescriptionByIndex(JALDETROComboBox combobox, int index) {
            // Same reflection over DisplayMemberPath, returning the text shown for the item.
            Type type = combobox.ItemsSource.GetType().GetGenericArguments()[0];

            string displayValuePath = combobox.DisplayMemberPath;
            PropertyInfo[] propArr = type.GetProperties().Where(prop => prop.Name == displayValuePath).ToList().ToArray<PropertyInfo>();
            return propArr[0].GetValue(combobox.Items[index], null) as string;
        }
        #endregion

        private void issuRegiSecComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
         {
            JALDETROComboBox combo = sender as JALDETROComboBox;
            // Combos that are not visible and cleared selections are ignored, and an empty list
            // keeps the previous condition. The sub combo is not consulted, so a parent change
            // resets the condition to the parent's codes alone.
            if (combo.Visibility == Visibility.Visible && combo.SelectedIndex >= 0) {
                List<string> secnList = this.getIssuRegiSecList(combo);
                if (secnList.Count > 0) {
                    setIsinSearchCondition(_isinSearchControl, secnList);
                }
            }
        }
        private void subComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            JALDETROComboBox subComboBox = sender as JALDETROComboBox;
            // Applies only while the parent combo's Text equals the display text of its selected
            // item, so a parent text that matches no real item blocks the update. The sub combo's
            // codes are then read against the parent's selected code.
            if (subComboBox.Visibility == Visibility.Visible && subComboBox.SelectedIndex >= 0
                && _issuRegiSecComboBox.SelectedIndex >= 0
                && _issuRegiSecComboBox.Text == getCodeValueDescriptionByIndex(_issuRegiSecComboBox, _issuRegiSecComboBox.SelectedIndex)) { //선택된 값이 실제 값과 일치 해야 한다.
                List<string> subComboValues = this.getIssuRegiSecList(subComboBox);
                setIsinSearchCondition(_isinSearchControl, subComboValues, _issuRegiSecComboBox.SelectedValue.ToString());
            }
        }
        private void screenComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // The screen combo's own value is not read. Any change just recomputes from the parent
            // combo, which drops a sub-combo refinement.
            issuRegiSecComboBox_SelectionChanged(_issuRegiSecComboBox, null);
        }
    }
}
