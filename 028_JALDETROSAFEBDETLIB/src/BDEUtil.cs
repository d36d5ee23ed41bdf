using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using System.Reflection;

using System.Diagnostics;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using Cylerel.Controls.Validation;
using Infragistics.Windows.DataPresenter;

using Infragistics.Windows.Editors;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using JALDETRO.SAFE.BDE.TLIB.BizUtility;

namespace JALDETRO.SAFE.BDE.TLIB
{
    public class BDEUtil
    {
        private static string convDd = "20101204";

        public const string CONST_ELTSC_DT = "20190913";

        public static object InitializeObject(object ob)
        {
            Type tp = ob.GetType();
            PropertyInfo[] pi = tp.GetProperties();

            foreach (PropertyInfo pr in pi)
            {
                try
                {

                    Trace.WriteLine("The property type is " + pr.PropertyType.ToString());

                    // Types are matched by their full name. Strings become "", Int32 becomes 0,
                    // and every other property gets null.
                    if (pr.PropertyType.ToString().Equals("System.String"))
                    {
                        pr.SetValue(ob, "", null);
                    }
                    else if (pr.PropertyType.ToString().Equals("System.Int32"))
                    {
                        pr.SetValue(ob, 0, null);
                    }
                    else
                    {
                        pr.SetValue(ob, null, null);
                    }
                }
                catch (Exception e1)
                {
                    Trace.WriteLine(e1.Message);
                    continue;
                }
            }
            return ob;
        }

        /// <summary>
        /// 복수개의 컨트롤 숨김.
        /// </summary>
        /// <param name="arrayFE">컨트롤 배열</param>
        public static void CtrsHidden(FrameworkElement[] arrayFE)
        {
            // Unlike the other array versions, this one does not skip null entries, so a null
            // element throws.
            foreach (FrameworkElement fe in arrayFE)
            {
                fe.Visibility = Visibility.Hidden;
            }
        }
        /// <summary>
        /// 단일 컨트롤 숨김 처리
        /// </summary>
        public static void CtrsHidden(FrameworkElement fe)
        {
            fe.Visibility = Visibility.Hidden;
        }


        /// <summary>
        /// 복수개의 컨트롤 보여짐.
        /// </summary>
        /// <param name="arrayFE">컨트롤 배열</param>
        public static void CtrsVisible(FrameworkElement[] arrayFE)
        {
            foreach (FrameworkElement fe in arrayFE)
            {
                if (fe != null)
                {
                    fe.Visibility = Visibility.Visible;
                }
            }
        }
        /// <summary>
        /// 단일 컨트롤 보여짐.
        /// </summary>
        public static void CtrsVisible(FrameworkElement fe)
        {
            fe.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// 복수개의 컨트롤 숨김.
        /// </summary>
        /// <param name="arrayFE">컨트롤 배열</param>
        public static void CtrsCollapsed(FrameworkElement[] arrayFE)
        {
            foreach (FrameworkElement fe in arrayFE)
            {
                if (fe != null)
                {
                    fe.Visibility = Visibility.Collapsed;
                }
            }
        }
        /// <summary>
        /// 단일 컨트롤 기능숨김
        /// </summary>
        public static void CtrsCollapsed(FrameworkElement fe)
        {
            fe.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// 여러개의 컨트롤의 보여짐 정도를 설정한다.
        /// </summary>
        /// <param name="arrayVisible">보여짐 컨트롤 배열</param>
        /// <param name="arrayHidden">숨김 컨트롤 배열</param>
        /// <param name="arrayCollapsed">기능숨김 컨트롤 배열</param>
        public static void CtrsVisibility(FrameworkElement[] arrayVisible, FrameworkElement[] arrayHidden, FrameworkElement[] arrayCollapsed)
        {
            // Arrays are applied in order: visible, then hidden, then collapsed. A control that
            // appears in more than one array ends up with the last setting.
            if (arrayVisible != null) CtrsVisible(arrayVisible);
            if (arrayHidden != null) CtrsHidden(arrayHidden);
            if (arrayCollapsed != null) CtrsCollapsed(arrayCollapsed);
        }
        /// <summary>
        /// 여러개의 컨트롤의 활성 화/비활성화 정도를 설정한다.
        /// </summary>
        /// <param name="enable">활성화 컨트롤 배열</param>
        /// <param name="disable">비활성화 컨트롤 배열(눈에)</param>
        public static void ctrsIsEnabled(FrameworkElement[] enable,
            FrameworkElement[] disable)
        {
            // Neither array may be null, because the called methods iterate them directly.
            CtrsEnabled(enable);
            CtrsDisabled(disable);
        }

        /// <summary>
        /// 서버 측 에서 발생한 Exception 처리
        /// </summary>
        public static void Error(TaskView view, FaultException ex)
        {

            MessageFault msgFault = ex.CreateMessageFault();
            SoapFaultDetail detail = new SoapFaultDetail();
            XmlDictionaryReader xdr = msgFault.GetReaderAtDetailContents();
            
            // The detail elements are read in a fixed sequence: message, level, detail, error
            // code, then three redirect values. The server fault must contain them in exactly this
            // order. Level must be an integer, or the read throws.
            detail.Msg = xdr.ReadElementContentAsString();
            detail.Level = xdr.ReadElementContentAsInt();
            detail.Detail = xdr.ReadElementContentAsString();
            detail.ErrorCode = xdr.ReadElementContentAsString();
            detail.RedirectURL = xdr.ReadElementContentAsString();
            detail.RedirectTarget = xdr.ReadElementContentAsString();
            detail.RedirectProperty = xdr.ReadElementContentAsString();

            JaldetroMessageBox.Show(view, Options.None, detail.ErrorMessage, MessageBoxType.Error);
        }

        /// <summary>
        /// 값이 null이거나 공백(0) 일경우 true를 return 한다.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="isZero">0이면 비었으계 판단 처리할 것인지 아닌지 여부</param>
        /// <returns>true/false</returns>
        public static bool isEmpty(string value)
        { return isEmpty(value, true); }
        public static bool isEmpty(string value, bool isZero)
        {
            if (value == null) return true;

            if ("".Equals(value)) return true;

            if (isZero == true)
            {
                if ("0".Equals(value)) return true;
            }
            
            return false;
        }

        public static bool isNotEmpty(string value)
        { return !isEmpty(value); }

        public static bool isNotEmpty(string value, bool isZero)
        { return !isEmpty(value, isZero); }

        public static void SetComboBox(JALDETRODataGrid dgMainList, string[,] arr, string providerName)
        {
            
            IApplication app = Application.Current as IApplication;
            if (app == null)
                return;

            ICommonCodeProvider ccp = app.ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> cct = ccp.GetCode("");

            // For a two-column array, Length / Rank gives the row count. For example, a 3x2 array
            // gives 6 / 2 = 3 rows. Column 0 is the value and column 1 is the description.
            for (int j = 0; j < arr.Length / arr.Rank; j++)
            {
                CommonCodeT ctt = new CommonCodeT();
                ctt.CodeID = "";
                ctt.CodeName = "";
                ctt.CodeValue = arr[j, 0];
                ctt.CodeValueDescription = arr[j, 1];
                // Inserting at index j keeps the given rows in their original order, ahead of the
                // codes returned by the provider.
                cct.Insert(j, ctt);
            }

            ComboBoxItemsProvider cmprSctCdProvider = dgMainList.TryFindResource(providerName) as ComboBoxItemsProvider;
            // TryFindResource returns null when the key is not found, and the as-cast gives null
            // for any other type. Either case throws here.
            cmprSctCdProvider.ItemsSource = cct;
        }

        /// <summary>
        /// 예약상세정보의 intRsvtLstRoomCdInfoInq 메서드의 응답정보중 권종구분별 인원수 합계 계산.
        /// </summary>
        /// <param name="dg">이전 화면에 정의된 데이터그리드</param>
        /// <param name="fe">10개 이하의 FrameworkElement 배열</param>
        public static void CalcDnomScnt(JALDETRODataGrid dg, FrameworkElement[] fe)
        {
            Dictionary<string, int> DngDcd = new Dictionary<string, int>();

            // The loop runs backwards, but for counting the direction makes no difference. Every
            // record must have a non-null "dnomCd" cell, or ToString throws.
            for (int i = dg.Records.Count - 1 ; i >= 0 ; i--)
            {
                string dnomCd = (dg.Records[i] as DataRecord).Cells["dnomCd"].Value.ToString();
                if (DngDcd.ContainsKey(dnomCd))
                {
                    DngDcd[dnomCd] = DngDcd[dnomCd] + 1;
                }
                else
                {
                    DngDcd.Add(dnomCd, 1);
                }
            }

            List<String> dnomList = DngDcd.Keys.ToList<String>();
            // Sorting fixes the order in which codes fill the slots, independent of record order.
            // List.Sort uses the current culture's string comparison.
            dnomList.Sort();
            
            // Everything is collapsed first so that slots filled by an earlier call, with more
            // codes, do not stay visible.
            CtrsCollapsed(fe);

            int eleCount = 0;
            foreach (String key in dnomList)
            {
                string dnomCd = key;

                // Each code uses two slots: its title goes in fe[n] and its count in fe[n + 10].
                // The array therefore needs at least 10 + (number of distinct codes) elements. For
                // example, three codes use fe[0..2] for titles and fe[10..12] for counts.
                JALDETROTextBlockRight tbr = fe[eleCount + 10] as JALDETROTextBlockRight;
                JALDETRODetailCellTitleCenter kdc = fe[eleCount] as JALDETRODetailCellTitleCenter;

                CtrsVisible(tbr);
                CtrsVisible(kdc);

                kdc.Text = dnomCd + "권종";
                tbr.Text = DngDcd[dnomCd] + "";

                eleCount++;
            }
        }

        public static Boolean ResetArtificialValidationErrors(List<FrameworkElement> eleList)
        {
            foreach (FrameworkElement fe in eleList)
            {
                ValidationManager.ResetArtificialValidationError(fe);
            }

            return true;
        }

        public static Boolean IsValidationErrors(List<FrameworkElement> eleList, string[] values, string[] messages)
        {
            Boolean result = false;

            // The loop runs over eleList, so values and messages must each have at least
            // eleList.Count entries. Null, "" and "0" all count as missing.
            for (int i = 0; i < eleList.Count; i++)
            {
                string value = values.ElementAt(i);
                FrameworkElement fe = eleList.ElementAt(i);

                if (string.IsNullOrEmpty(value) || "0".Equals(value))
                {
                    ValidationManager.SetArtificialValidationError(fe, messages.ElementAt(i));
                    result = true;
                }
                else
                {
                    ValidationManager.ResetArtificialValidationError(fe);
                }
            }

            // The first loop marks every empty field. This loop shows a message and moves focus
            // only for the first empty one, then stops, so the user sees one box at a time.
            for (int i = 0; i < values.Length; i++)
            {
                string value = values.ElementAt(i);

                if (string.IsNullOrEmpty(value) || "0".Equals(value))
                {
                    FrameworkElement fe = eleList.ElementAt(i);

                    JaldetroMessageBox.Show(fe, Options.None, messages.ElementAt(i), MessageBoxType.Normal);

                    fe.Focus();

                    return result;
                }
            }

            return result;
        }

        /// <summary>
        /// 지정한 Field에 특정 계산을 통해 값을 대입한다
        /// </summary>
        /// <param name="dgMainList">대상 데이타 그리드</param>
        /// <param name="targetControl">값을 출력할 대상 컨트롤(TextBlock으로만 검증되었음.)</param>
        /// <param name="sumDivision">합계 종류</param>
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String sumDivision)
        {
            if ("count".Equals(sumDivision))
            {
                // For "count", the word is passed on as the summary kind. Any other value is
                // treated as a field name to total, with an empty kind.
                ExecuteSummary(dgMainList, targetControl, null, new string[] { }, new string[] { }, sumDivision);
            }
            else
            {
                ExecuteSummary(dgMainList, targetControl, null, new string[] { }, new string[] { sumDivision }, String.Empty);

            }
        }

        /// <summary>
        /// 지정한 Field에 특정 계산을 통해 값을 대입한다
        /// </summary>
        /// <param name="dgMainList">대상 데이타 그리드</param>
        /// <param name="targetControl">값을 출력할 대상 컨트롤(TextBlock으로만 검증되었음.)</param>
        /// <param name="targetValues">참조값(col) 필드명</param>
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String[] targetValues)
        {
            ExecuteSummary(dgMainList, targetControl, null, new string[] { }, targetValues, string.Empty);
        }

        /// <summary>
        /// 지정한 Field에 특정 계산을 통해 값을 대입한다
        /// </summary>
        /// <param name="dgMainList">대상 데이타 그리드</param>
        /// <param name="targetControl">값을 출력할 대상 컨트롤(TextBlock으로만 검증되었음.)</param>
        /// <param name="ifField">Ex : ifField = "item_no"</param>
        /// <param name="sumDivision">합계 종류</param>
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, new string[] { }, new string[] { }, sumDivision);
        }

        /// <summary>
        /// 지정한 Field에 특정 계산을 통해 값을 대입한다
        /// </summary>
        /// <param name="dgMainList">대상 데이타 그리드</param>
        /// <param name="targetControl">값을 출력할 대상 컨트롤(TextBlock으로만 검증되었음.)</param>
        /// <param name="ifField">Ex : ifField = "item_no"</param>
        /// <param name="ifValue">Ex : ifValue = "0101"</param>
        /// <param name="sumDivision">합계 종류</param>
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String ifValue, String sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, new String[] { ifValue }, new string[] { }, sumDivision);
        }

        /// <summary>
        /// 지정한 Field에 특정 계산을 통해 값을 대입한다
        /// </summary>
        /// <param name="dgMainList">대상 데이타 그리드</param>
        /// <param name="targetControl">값을 출력할 대상 컨트롤(TextBlock으로만 검증되었음.)</param>
        /// <param name="ifField">Ex : ifField = "item_no"</param>
        /// <param name="ifValues">여러개 Ex : ifValue1 = {"0101","0102","0105"}</param>
        /// <param name="sumDivision">합계 종류</param>
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String[] ifValues, String sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, ifValues, new string[] { }, sumDivision);
        }

        /// <summary>
        /// 지정한 Field에 특정 계산을 통해 값을 대입한다
        /// </summary>
        /// <param name="dgMainList">대상 데이타 그리드</param>
        /// <param name="targetControl">값을 출력할 대상 컨트롤(TextBlock으로만 검증되었음.)</param>
        /// <param name="ifField">Ex : ifField = "item_no"</param>
        /// <param name="ifValue">Ex : ifValue1 = {"0101","0102","0105"}</param>
        /// <param name="targetValue">참조할 필드명</param>
        /// <param name="sumDivision">합계 종류</param>
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String ifValue, String targetValue, string sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, new String[] { ifValue }, new String[] { targetValue }, sumDivision);
        }

        /// <summary>
        /// 지정한 Field에 특정 계산을 통해 값을 대입한다
        /// </summary>
        /// <param name="dgMainList">대상 데이타 그리드</param>
        /// <param name="targetControl">값을 출력할 대상 컨트롤(TextBlock으로만 검증되었음.)</param>
        /// <param name="ifField">Ex : ifField = "item_no"</param>
        /// <param name="ifValue">Ex : ifValue1 = {"0101","0102","0105"}</param>
        /// <param name="targetValues">참조할 필드명</param>
        /// <param name="sumDivision">합계 종류</param>
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String ifValue, String[] targetValues, string sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, new String[] { ifValue }, targetValues, sumDivision);
        }

        /// <summary>
        /// 지정한 Field에 특정 계산을 통해 값을 대입한다
        /// </summary>
        /// <param name="dgMainList">대상 데이타 그리드</param>
        /// <param name="targetControl">값을 출력할 대상 컨트롤(TextBlock으로만 검증되었음.)</param>
        /// <param name="ifField">Ex : ifField = "item_no"</param>
        /// <param name="ifValues">여러개 Ex : ifValue1 = {"0101","0102","0105"}</param>
        /// <param name="targetValue">참조할 필드명</param>
        /// <param name="sumDivision">합계 종류</param>
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String[] ifValues, String targetValue, string sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, ifValues, new String[] { targetValue }, sumDivision);
        }

        /// <summary>
        /// 지정한 Field에 특정 계산을 통해 값을 대입한다
        /// </summary>
        /// <param name="dgMainList">대상 데이타 그리드</param>
        /// <param name="targetControl">값을 출력할 대상 컨트롤(TextBlock으로만 검증되었음.)</param>
        /// <param name="ifField">Ex : ifField = "item_no"</param>
        /// <param name="ifValues">여러개 Ex : ifValue1 = {"0101","0102","0105"}</param>
        /// <param name="targetValues">참조할 필드명</param>
        /// <param name="sumDivision">합계 종류</param>
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String[] ifValues, String[] targetValues, string sumDivision)
        {
            UISummaryCalculator uiSummaryCalculator = new UISummaryCalculator();
            uiSummaryCalculator.TargetControl = targetControl;
            uiSummaryCalculator.IfField = ifField;
            uiSummaryCalculator.IfValues = ifValues;
            uiSummaryCalculator.TargetValues = targetValues;
            uiSummaryCalculator.SumDivision = sumDivision;

            SummaryDefinition sd = new SummaryDefinition();
            String firstFieldName = String.Empty;
            int i;
            // The summary is attached to the first field that is both bound and not collapsed. If
            // no field qualifies, SourceFieldName stays empty.
            for (i = 0; i < dgMainList.FieldLayouts[0].Fields.Count; i++)
            {
                if (dgMainList.FieldLayouts[0].Fields[i].IsUnbound || dgMainList.FieldLayouts[0].Fields[i].Visibility == Visibility.Collapsed)
                {
                    continue;
                }

                firstFieldName = dgMainList.FieldLayouts[0].Fields[i].Name;
                break;
            }

            sd.SourceFieldName = firstFieldName;
            sd.Calculator = uiSummaryCalculator;
            // Each call adds another definition rather than replacing one. RemoveExecuteSummery
            // clears them.
            dgMainList.FieldLayouts[0].SummaryDefinitions.Add(sd);

        }

        /// <summary>
        /// 데이터 그리드의 합계 계산 로직이 적용된 서머리 정보 삭제
        /// </summary>
        public static void RemoveExecuteSummery(JALDETRODataGrid dgMainList)
        {

            int sdCnt = dgMainList.FieldLayouts[0].SummaryDefinitions.Count;
            // Removing from the end keeps the remaining indexes valid while the collection
            // shrinks.
            for (int i = sdCnt; i > 0; i--)
            {
                dgMainList.FieldLayouts[0].SummaryDefinitions.RemoveAt(i - 1);
            }
        }

        public static void ExecuteSummary<T>(IList<T> ilist, JALDETROTextBlockRight targetControl, String fieldName)
        {
            Int64 sumValue = 0;
            PropertyInfo propInfo = null;

            string propType = "";

            foreach (T obj in ilist)
            {
                // Each item must have a public property named fieldName whose value is not null.
                // Otherwise GetValue or GetType throws.
                propInfo = obj.GetType().GetProperty(fieldName);
                propType = propInfo.GetValue(obj, null).GetType().ToString();

                if (propType == "System.Int32")
                {
                    sumValue = sumValue + (int)propInfo.GetValue(obj, null);
                }
                else if (propType == "System.Int62")
                {
                    sumValue = sumValue + (long)propInfo.GetValue(obj, null);
                }
                else if (propType == "System.String")
                {
                    // String values must parse as whole numbers. A value such as "1,200" or ""
                    // throws FormatException.
                    sumValue = sumValue + (long.Parse((string)propInfo.GetValue(obj, null)));
                }
                else
                {
                    sumValue = sumValue + (long.Parse(propInfo.GetValue(obj, null).ToString()));
                }
            }

            // A zero total is shown as blank. Negative totals are still formatted.
            if (sumValue == 0)
            {
                targetControl.Text = "";
            }
            else
            {
                targetControl.Text = addComma(sumValue);
            }
        }

        public static void ExecuteSummary<T>(IList<T> ilist, JALDETROTextBlockRight targetControl, String fieldName, String option)
        {
            // Only "distinct" does anything. Any other option leaves the control unchanged. A null
            // option throws.
            if (option.Equals("distinct"))
            {
                String fieldValue = "";

                Dictionary<string, int> DicCount = new Dictionary<string, int>();

                foreach (T obj in ilist)
                {
                    fieldValue = obj.GetType().GetProperty(fieldName).GetValue(obj, null).ToString();

                    if (DicCount.ContainsKey(fieldValue))
                    {
                        continue;
                    }
                    else
                    {
                        DicCount.Add(fieldValue, 1);
                    }
                }

                if (DicCount.Count == 0)
                {
                    targetControl.Text = "";
                }
                else
                {
                    // This shows the number of different values, not how often each occurs. For
                    // example, "A", "B", "A" gives 2.
                    targetControl.Text = addComma(DicCount.Count);
                }
            }
        }


        /// <summary>
        /// 3자리마다 콤마(,) 처리
        /// </summary>
        public static string addComma(long input)
        {
            // The "#,###" pattern groups digits by three, so 1234567 becomes "1,234,567". The
            // pattern prints nothing at all for 0.
            return string.Format("{0:#,###}", input);
        }

        /// <summary>
        /// 로그인 사용자의 부서코드를 반환한다.
        /// </summary>
        public static string GetDeptno(TaskView view)
        {
            return BizUtil.GetDeptno(view);
        }

        /// <summary>
        /// 로그인 사용자의 부서이름을 반환한다.
        /// </summary>
        public static string GetDeptnm(TaskView view)
        {
            return BizUtil.GetDeptnm(view);
        }

        public static void SetComboBox(JALDETRODataGrid dgMainList, JALDETROComboBox comboBox, String codeID, String[] codeVal, String[] codeDesc, String providerName, String defaultValue)
        {

            IApplication app = Application.Current as IApplication;
            if (app == null)
                return;

            ICommonCodeProvider ccp = app.ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> cct = ccp.GetCode(codeID);


            if (!string.IsNullOrEmpty(providerName) && dgMainList != null)
            {
                ComboBoxItemsProvider cmprSctCdProvider = dgMainList.TryFindResource(providerName) as ComboBoxItemsProvider;
                // The provider is assigned the list before the extra items are inserted. Because
                // it is the same list object, the grid sees the inserts too.
                cmprSctCdProvider.ItemsSource = cct;
            }


            // Only codeDesc[0] is checked. Wrappers that pass String.Empty therefore add no extra
            // items and show the provider's list unchanged.
            if (!string.IsNullOrEmpty(codeDesc.ElementAt(0)))
            {
                // The extra items take CodeID and CodeName from cct[i]. This requires cct to hold
                // at least i + 1 entries at each step.
                for (int i = 0; i < codeVal.Length; i++)
                {
                    CommonCodeT cfct = new CommonCodeT();
                    cfct.CodeID = cct[i].CodeID;
                    cfct.CodeName = cct[i].CodeName;
                    cfct.CodeValue = codeVal.ElementAt(i);
                    cfct.CodeValueDescription = codeDesc.ElementAt(i);
                    cct.Insert(i, cfct);
                }
            }

            if (comboBox != null)
            {
                comboBox.DisplayMemberPath = "CodeValueDescription";
                comboBox.SelectedValuePath = "CodeValue";
                comboBox.ItemsSource = cct;

                // Null leaves the current selection alone. An empty string is still applied as the
                // selected value.
                if (defaultValue != null)
                {
                    comboBox.SelectedValue = defaultValue;
                }
            }
        }

        /// <summary>
        /// 콤보 박스 공통 코드 설정.
        /// </summary>
        /// <param name="dgMainList">데이터 그리드 ex) JALDETRODataGrid dgMainList</param>
        /// <param name="comboBox">콤보박스   ex) JALDETROComboBox com1</param>
        /// <param name="codeID">공통코드명 csd217t.code_id ex) "N002"</param>
        /// <param name="codeVal">공통코드번호 ex) new String[]{"IL","KE","OZ"};</param>
        /// <param name="codeDesc">공통코드값 ex) new String[]{"ILS","KE","OZ"}</param>
        /// <param name="defaultValue">기본 선택값</param>
        public static void SetComboBox(JALDETRODataGrid dgMainList, JALDETROComboBox comboBox, String codeID, String[] codeVal, String[] codeDesc, String defaultValue)
        {
            SetComboBox(dgMainList, comboBox, codeID, codeVal, codeDesc, String.Empty, defaultValue);
        }

        /// <summary>
        /// 콤보 박스 공통 코드 설정.
        /// </summary>
        /// <param name="dgMainList">데이터 그리드 ex) JALDETRODataGrid dgMainList</param>
        /// <param name="comboBox">콤보박스   ex) JALDETROComboBox com1</param>
        /// <param name="codeID">공통코드명 csd217t.code_id ex) "N002"</param>
        /// <param name="codeVal">공통코드번호 ex) "KE"</param>
        /// <param name="codeDesc">공통코드값 ex) "KE"</param>
        /// <param name="providerName">데이터 그리스 리소스 providerName  ex) "NationOZCodeProvider"</param>
        public static void SetComboBox(JALDETRODataGrid dgMainList, JALDETROComboBox comboBox, String codeID, String codeVal, String codeDesc, String providerName)
        {
            SetComboBox(dgMainList, comboBox, codeID, new String[] { codeVal }, new String[] { codeDesc }, providerName, null);
        }

        /// <summary>
        /// 콤보 박스 공통 코드 설정.
        /// </summary>
        /// <param name="dgMainList">데이터 그리드 ex) JALDETRODataGrid dgMainList</param>
        /// <param name="comboBox">콤보박스   ex) JALDETROComboBox com1</param>
        /// <param name="codeID">공통코드명 csd217t.code_id ex) "N002"</param>
        /// <param name="providerName">데이터 그리스 리소스 providerName  ex) "NationOZCodeProvider"</param>
        public static void SetComboBox(JALDETRODataGrid dgMainList, JALDETROComboBox comboBox, String codeID, String providerName)
        {
            SetComboBox(dgMainList, comboBox, codeID, String.Empty, String.Empty, providerName);
        }


        /// <summary>
        /// 콤보 박스 공통 코드 설정.
        /// </summary>
        /// <param name="dgMainList">참조할 데이타그리드</param>
        /// <param name="codeID">공통코드명 csd217t.code_id ex) "N002"</param>
        /// <param name="providerName">데이터 그리스 리소스 providerName  ex) "NationOZCodeProvider"</param>
        public static void SetComboBox(JALDETRODataGrid dgMainList, String codeID, String providerName)
        {
            SetComboBox(dgMainList, null, codeID, providerName);
        }

        /// <summary>
        /// 콤보 박스 공통 코드 설정.
        /// </summary>
        /// <param name="comboBox">콤보박스   ex) JALDETROComboBox com1</param>
        /// <param name="codeID">공통코드명 csd217t.code_id ex) "N002"</param>
        /// <param name="codeVal">공통코드번호 ex) "KE"</param>
        /// <param name="codeDesc">공통코드값 ex) "KE"</param>
        public static void SetComboBox(JALDETROComboBox comboBox, String codeID, String codeVal, String codeDesc)
        {
            SetComboBox(null, comboBox, codeID, codeVal, codeDesc, String.Empty);
        }

        /// <summary>
        /// 콤보 박스 공통 코드 설정.
        /// </summary>
        public static void SetComboBox(JALDETROComboBox comboBox, String codeID, String codeVal, String codeDesc, String defaultValue)
        {
            SetComboBox(null, comboBox, codeID, new String[] { codeVal }, new String[] { codeDesc }, String.Empty, defaultValue);
        }

        /// <summary>
        /// 콤보 박스 공통 코드 설정.
        /// </summary>
        /// <param name="comboBox">콤보박스   ex) JALDETROComboBox com1</param>
        /// <param name="codeID">공통코드명 csd217t.code_id ex) "N002"</param>
        public static void SetComboBox(JALDETROComboBox comboBox, String codeID)
        {
            SetComboBox(comboBox, codeID, String.Empty, String.Empty);
        }

        /// <summary>
        /// 콤보 박스 공통 코드 설정.
        /// </summary>
        public static void SetComboBox(JALDETROComboBox comboBox, String codeID, String defaultValue)
        {
            SetComboBox(comboBox, codeID, String.Empty, String.Empty, defaultValue);
        }

        /// <summary>
        /// 콤보박스 공통코드 설정 - 첫번재 아이템으로 공백값이 필요할 경우는 firstCodeName, firstCodeValueDescription을 반드시 전달해야 합니다.
        /// </summary>
        /// <param name="comboBox">콤보박스</param>
        /// <param name="codeID">공통코드명 csd217t.code_id</param>
        /// <param name="firstCodeName">메인코드</param>
        /// <param name="firstCodeValueDescription">메인코드설명</param>
        public static void SetComboBoxFirstItem(JALDETROComboBox comboBox, String codeID, String firstCodeName, String firstCodeValueDescription)
        {
            IApplication app = Application.Current as IApplication;
            if (app == null)
                return;

            // 공통 코드 프로바이더 구한다
            ICommonCodeProvider ccp = app.ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> cct = ccp.GetCode(codeID);
            IList<CommonCodeT> fcct = new List<CommonCodeT>();

            CommonCodeT ffct = new CommonCodeT();
            // The code list must contain at least one entry. The blank first item borrows its
            // other fields from cct[0] and then overrides value and description.
            cct[0].ShallowCopy(ffct);

            ffct.CodeValue = firstCodeName;
            ffct.CodeValueDescription = firstCodeValueDescription;

            fcct.Insert(0, ffct);

            for (int i = 0; i < cct.Count; i++)
            {
                CommonCodeT nfct = new CommonCodeT();

                cct[i].ShallowCopy(nfct);

                // Each real code's ScreenOrder is shifted up by one, so the added first item sorts
                // ahead of all of them.
                nfct.ScreenOrder = cct[i].ScreenOrder + 1;

                fcct.Insert(i + 1, nfct);

            }

            comboBox.ItemsSource = fcct;
            // After filling, the added first item is selected.
            comboBox.SelectedValue = firstCodeName;
        }

        public static bool isExist(string[] args, string chk)
        {
            foreach(string element in args)
            {
                // A null element in args throws, while a null chk simply never matches.
                if(element.Equals(chk))
                    return true;
            }
            return false;
        }

        #region 오브젝트 객체 값 처리.

        /// <summary>
        /// 객채 값 복제 (필드명 및 자료형이 같을 경우만 값 복제 가능)
        /// </summary>
        /// <param name="source">원본</param>
        /// <param name="target">대상</param>
        public static void CopyValueObject<S, T>(S source, ref T target)
        {
            //원본의 필드명과 target의 필드명 및 자료형이 같을 경우
            foreach (PropertyInfo fieldInfo in source.GetType().GetProperties())
            {
                // Only properties with the same name and exactly the same type are copied. Values
                // are assigned as they are, so reference-type properties end up shared between
                // source and target. Setting a property that has no setter throws here, because
                // nothing catches the exception.
                if (target.GetType().GetProperty(fieldInfo.Name) != null && fieldInfo.PropertyType.Equals(target.GetType().GetProperty(fieldInfo.Name).PropertyType))
                    target.GetType().GetProperty(fieldInfo.Name).SetValue(target, fieldInfo.GetValue(source, null), null);
            }
        }

        /// <summary>
        /// 객체 자체를 값 복제 생성  newob = oldob.Clone()   ---->  newob = (객체)BDEUtil.CopyObject(oldob) 
        /// </summary>
        public static object CopyObject(object ob)
        {
            Type tp = ob.GetType();
            // The type needs a public parameterless constructor, or CreateInstance throws.
            object result = Activator.CreateInstance(tp);
            PropertyInfo[] pi = tp.GetProperties();

            foreach (PropertyInfo pr in pi)
            {
                try
                {
                    // Each property is copied by assignment. A reference-type value is shared
                    // between the original and the copy. Properties that cannot be read or written
                    // are logged and skipped.
                    pr.SetValue(result, pr.GetValue(ob, null), null);
                }
                catch (Exception e1)
                {
                    Trace.WriteLine(e1.Message);
                    continue;
                }
            }
            return result;
        }

        #endregion

        /// <summary>
        /// 복수개의 컨트롤 활성화 처리.
        /// </summary>
        /// <param name="arrayFE">컨트롤 배열</param>
        public static void CtrsEnabled(FrameworkElement[] arrayFE)
        {
            foreach (FrameworkElement fe in arrayFE)
            {
                if (fe != null)
                {
                    fe.IsEnabled = true;
                }
            }
        }
        /// <summary>
        /// 단일 컨트롤 활성화 처리.
        /// </summary>
        public static void CtrsEnabled(FrameworkElement fe)
        {
            fe.IsEnabled = true;
        }
        /// <summary>
        /// 복수개의 컨트롤 비활성화 처리.
        /// </summary>
        /// <param name="arrayFE">컨트롤 배열</param>
        public static void CtrsDisabled(FrameworkElement[] arrayFE)
        {
            foreach (FrameworkElement fe in arrayFE)
            {
                if (fe != null)
                {
                    fe.IsEnabled = false;
                }
            }
        }
        /// <summary>
        /// 단일 컨트롤 비활성화 처리.
        /// </summary>
        public static void CtrsDisabled(FrameworkElement fe)
        {
            fe.IsEnabled = false;
        }

        /// <summary>
        /// 데이타 그리드의 보이고, 보이지 않을 필드들을 정의한다.
        /// </summary>
        /// <param name="jaldetroGrid">데이타 그리드</param>
        /// <param name="fieldsName">필드명들</param>
        /// <param name="isVisibility">참이면 보임, 거짓이면 보이지 않음</param>
        public static void GridFieldsVisibility(JALDETRODataGrid jaldetroGrid, string[] fieldsName, bool isVisibility)
        {
            foreach (string fieldName in fieldsName)
            {
                if (isVisibility)
                {
                    jaldetroGrid.FieldLayouts[0].Fields[fieldName].Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    jaldetroGrid.FieldLayouts[0].Fields[fieldName].Visibility = System.Windows.Visibility.Collapsed;

                }
            }
        }

        /// <summary>
        /// 데이타그리드의 Field 숨김/기능숨김
        /// </summary>
        /// <param name="gridName">데이타 그리드</param>
        /// <param name="fieldsName">필드명들</param>
        /// <param name="visibility">보여짐 정도</param>
        public static void GridFieldShow(JALDETRODataGrid gridName, String[] fieldsName, Visibility visibility)
        {
            foreach (String fieldName in fieldsName)
            {
                gridName.FieldLayouts[0].Fields[fieldName].Visibility = visibility;
            }
        }

        public static void GridFieldShow(JALDETRODataGrid gridName, String fieldName, Visibility visibility)
        {
            gridName.FieldLayouts[0].Fields[fieldName].Visibility = visibility;
        }

        #region FindChild

        /// <summary>
        /// 자식 컨트롤 중 원하는 컨트롤(XAML 상에서 정의한 컨트롤 이름)을 찾는다.
        /// </summary>
        /// <param name="doReference">부모 컨트롤</param>
        /// <param name="strChildName">원하는 자식 컨트롤 이름</param>
        /// <param name="typeChild">컨트롤 유형</param>
        /// <returns>원하는 자식 컨트롤</returns>
        public static DependencyObject FindChild(DependencyObject doReference, string strChildName, Type typeChild)
        {
            DependencyObject doChild = null;

            if (doReference != null)
            {
                int childCount = VisualTreeHelper.GetChildrenCount(doReference);

                for (int i = 0; i < childCount; i++)
                {
                    DependencyObject doCur = VisualTreeHelper.GetChild(doReference, i);

                    // Only an exact type match counts; subclasses do not. The search goes into a
                    // child only when its type differs, so a same-type child with another name is
                    // not searched below.
                    if (doCur.GetType() != typeChild)
                    {
                        doChild = FindChild(doCur, strChildName, typeChild);
                        if (doChild != null)
                        {
                            break;
                        }
                    }
                    else
                    {
                        // With an empty name, no element can ever match, and the result is null.
                        if (!string.IsNullOrEmpty(strChildName))
                        {
                            FrameworkElement feTest = doCur as FrameworkElement;                            
                            if (feTest != null && feTest.Name == strChildName)
                            {
                                doChild = doCur;
                                break;
                            }
                        }
                    }
                }

                // The result is the first match found depth-first in child order, or null if there
                // is none.
                return doChild;
            }
            else
            {
                return null;
            }
        }

        #endregion
        #region GetcdNm

        /// <summary>
        /// 콤보박스 선택 아규먼트에서 선택한 명칭을 반환함 사용안함.
        /// </summary>
        /// <param name="cb">콤보박스 컨트롤(XAML상에에서 진행 필요)</param>
        /// <returns>선택값 명칭</returns>
        public static string GetcdNm(JALDETROComboBox cb)
        {
            // The direct cast throws if the selected item is not a CommonCodeT. Only an empty
            // selection returns "".
            CommonCodeT cct = (CommonCodeT)cb.SelectedItem;
            if (cct != null)
            {
                return cct.CodeValueDescription;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// 코드값을 바인드한 콤보박스 선택 아규먼트에서 선택한 명칭을 반환함
        /// </summary>
        /// <param name="cdID">콤보박스 코드 아이디 - 공통코드 DB상의 코드아이디 Ex> A010</param>
        /// <param name="CodeValue">선택값</param>
        public static string GetcdNm(string cdID, string CodeValue)
        {
            JALDETROComboBox cb = new JALDETROComboBox();
            // This relies on the CodeID attached property to fill the new combo's items before
            // SelectedValue is set. If no item matches, the result is "".
            cb.SetValue(CommonCode.CodeIDProperty, cdID);
            cb.SelectedValue = CodeValue;
            CommonCodeT cct = (CommonCodeT)cb.SelectedItem;

            if (cct != null)
            {
                return cct.CodeValueDescription;
            }
            else
            {
                return "";
            }
        }

        #endregion

        #region setUserComboSecType

        /// <summary>
        /// 사용자 영업장에 따른 콤보박스 설정.
        /// </summary>

        public static void setUserComboSecType(TaskView view, JALDETROComboBox[] combos, string CodeID)
        {
            BizUtil.setUserComboSecType(view, combos, CodeID);
        }

        public static void setUserComboSecType(TaskView view, JALDETROComboBox combos, string CodeID)
        {
            BizUtil.setUserComboSecType(view, combos, CodeID);
        }

        public static void setUserComboSecType(TaskView view, JALDETROComboBox[] combos)
        {
            BizUtil.setUserComboSecType(view, combos);
        }

        public static void setUserComboSecType(TaskView view, JALDETROComboBox combos)
        {
            BizUtil.setUserComboSecType(view, combos);
        }

        public static string getConvDd()
        {
            return convDd;
        }

        /// <summary>
        /// 해당 일자가 eRSV기준일자 20101204 보다 커서 eRSV쪽 로직 적용을 해야하는지 판단하는 메소드
        /// </summary>
        public static bool isAfConvDd(string dd)
        {
            // Both values are 8-digit yyyyMMdd strings, so their numeric order matches their
            // calendar order. The test is strictly greater, so the cut-over day itself returns
            // false. A null, empty or non-numeric dd throws FormatException or
            // ArgumentNullException.
            if (int.Parse(dd) > int.Parse(convDd))
                return true;
            else
                return false;
        }

        #endregion

        #region compareEltscDt

        /// <summary>
        /// 전자부서명판 적용일과 BDE 일자 체크
        ///   리턴값 : false 적용 전
        ///            true 적용 후 또는 20190913
        /// </summary>
        /// <param name="inputDt">Bde에서 사용하는 ResvDt</param>
        public static Boolean CompareEltscDt(string inputDt)
        {
            int result = 0;
            
            // An 8-digit inputDt is read with the fixed "yyyyMMdd" pattern; any other form goes
            // to DateTime.Parse, which follows the current culture. The constant is read with the
            // fixed "yyyyMMdd" pattern. A null or unparseable input throws rather than returning false.
            DateTime cmpInputDt;
            if (!DateTime.TryParseExact(inputDt, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out cmpInputDt))
                cmpInputDt = DateTime.Parse(inputDt);
            DateTime cmpEltscDt = DateTime.ParseExact(CONST_ELTSC_DT, "yyyyMMdd", null);

            // DateTime.Compare only tells us the sign. A negative result means the input is before
            // the constant, so the input day itself counts as "after" and returns true.
            result = DateTime.Compare(cmpInputDt, cmpEltscDt);  // 같지 않으면 : -1(cmpInputDt < cmpEltscDt) 1(cmpInputDt > cmpEltscDt) 같으면 : 0

            if(result < 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion
    }
}
