using System;
using System.Windows;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Windows.Controls;
using System.Reflection;
using System.Xml;
using Cylerel.Controls.Validation;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Multilingual;
using JALDETRO.UIFramework.Communication;

using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using JALDETRO.SAFE.BDR.TLIB.BizUtility;
using Cylerel.Controls;



namespace JALDETRO.SAFE.BDR.TLIB
{
    /// <summary>
    /// BDR 시스템의 유틸리티성 로직을 가지는 오브젝트입니다.
    /// </summary>
    public class BDRUtil
    {
        /// <summary>
        /// Reference date in yyyyMMdd form. It is returned by getConvDd and compared against by
        /// isAfConvDd.
        /// </summary>
        private readonly static string convDd = "20101204";

        /// <summary>
        /// 객체을 초기화합니다.
        /// </summary>
        /// <param name="ob">초기화할 객체입니다.</param>
        /// <returns></returns>
        public static object InitializeObject(object ob)
        {
            // Resets every public property by reflection: strings become "", Int32 values become
            // 0, and everything else becomes null. The object is changed in place and also
            // returned.
            Type tp = ob.GetType();
            PropertyInfo[] pis = tp.GetProperties();
            foreach (PropertyInfo pi in pis)
            {
                try
                {
                    System.Diagnostics.Trace.WriteLine("The property type is " + pi.PropertyType.ToString());
                    if (pi.PropertyType.ToString().Equals("System.String"))
                    {
                        pi.SetValue(ob, "", null);
                    }
                    else if (pi.PropertyType.ToString().Equals("System.Int32"))
                    {
                        pi.SetValue(ob, 0, null);
                    }
                    else
                    {
                        // Setting null on a non-nullable value type such as bool or DateTime
                        // throws. The exception is caught below, so that property keeps its old
                        // value.
                        pi.SetValue(ob, null, null);
                    }

                }
                //String 및 Integer type이 아닌 경우 Catch함.
                catch (Exception e)
                {
                    // A failure on one property, including a read-only property, is only traced
                    // and does not stop the remaining properties.
                    System.Diagnostics.Trace.WriteLine(e.Message);
                }
            }

            return ob;
        }


        /// <summary>
        /// Control들을 unvisible 상태로 설정합니다.
        /// </summary>
        /// <param name="arrayFE">unvisible에 설정할 Control 배열입니다.</param>
        public static void CtrsHidden(FrameworkElement[] arrayFE)
        {
            foreach (FrameworkElement fe in arrayFE)
            {
                fe.Visibility = System.Windows.Visibility.Hidden;
            }
        }



        /// <summary>
        /// Control를 unvisible 상태로 설정합니다.
        /// </summary>
        /// <param name="fe">unvisible에 설정할 Control입니다.</param>
        public static void CtrsHidden(FrameworkElement fe)
        {
            fe.Visibility = System.Windows.Visibility.Hidden;
        }


        /// <summary>
        /// Control들을 visible 상태로 설정합니다.
        /// </summary>
        /// <param name="arrayFE">visible에 설정할 Control 배열입니다.</param>
        public static void CtrsVisible(FrameworkElement[] arrayFE)
        {
            // Null entries are skipped, so callers can pass arrays with unused slots.
            foreach (FrameworkElement fe in arrayFE)
            {
                if (fe != null)
                {
                    fe.Visibility = System.Windows.Visibility.Visible;
                }
            }
        }

        

        /// <summary>
        /// Control을 visible 상태로 설정합니다.
        /// </summary>
        /// <param name="fe">visible에 설정할 Control입니다.</param>
        public static void CtrsVisible(FrameworkElement fe)
        {
            fe.Visibility = System.Windows.Visibility.Visible;
        }


        /// <summary>
        /// Control들을 collapse 상태로 설정합니다.
        /// </summary>
        /// <param name="arrayFE">collapse에 설정할 Control 배열입니다.</param>
        public static void CtrsCollapsed(FrameworkElement[] arrayFE)
        {
            foreach (FrameworkElement fe in arrayFE)
            {
                if (fe != null)
                {
                    fe.Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }
        

        /// <summary>
        /// Control을 collapse 상태로 설정합니다.
        /// </summary>
        /// <param name="fe">collapse에 설정할 Control입니다.</param>
        public static void CtrsCollapsed(FrameworkElement fe)
        {
            fe.Visibility = System.Windows.Visibility.Collapsed;
        }


        /// <summary>
        /// Control들의 Visibility를 set합니다.
        /// set 되는 상태는 visible, hidden, collapse입니다.
        /// </summary>
        /// <param name="arrayVisible">visible set개체 배열입니다.</param>
        /// <param name="arrayHidden">hidden set개체 배열입니다.</param>
        /// <param name="arrayCollapsed">collapse set개체 배열입니다.</param>
        public static void CtrsVisibility(FrameworkElement[] arrayVisible, FrameworkElement[] arrayHidden, FrameworkElement[] arrayCollapsed)
        {
            // Applied in the order visible, hidden, collapsed. An element listed in more than one
            // array ends up in the state of the last array that contains it. A null array is
            // skipped.
            if (arrayVisible != null)
            {
                CtrsVisible(arrayVisible);
            }
            if (arrayHidden != null)
            {
                CtrsHidden(arrayHidden);
            }
            if (arrayCollapsed != null)
            {
                CtrsCollapsed(arrayCollapsed);
            }
        }


        /// <summary>
        /// Control들의 활성화, 비활성화를 제어합니다.
        /// </summary>
        /// <param name="enable">활성화 개체 배열입니다.</param>
        /// <param name="disable">비활성화 개체 배열입니다.</param>
        public static void ctrsIsEnabled(FrameworkElement[] enable, FrameworkElement[] disable)
        {
            // Enabling runs before disabling, so an element present in both arrays ends up
            // disabled.
            CtrsEnabled(enable);
            CtrsDisabled(disable);
        }



        /// <summary>
        /// 서비스로서 SoapFaultException 발생시 에러 메세지 박스를 띄워 처리합니다.
        /// </summary>
        /// <param name="ex">SoapFaultException</param>
        public static void Error(FaultException ex)
        {
            MessageFault mf = ex.CreateMessageFault();
            SoapFaultDetail detail = new SoapFaultDetail();

            XmlDictionaryReader rd = mf.GetReaderAtDetailContents();
            // The detail elements are read strictly in sequence, because each ReadElementContentAs
            // call consumes one element and moves the reader to the next. The service must
            // therefore send them in exactly this order: message, level (an integer), detail,
            // error code, redirect URL, redirect target, redirect property. Reordering these
            // reads, or a fault whose detail has a different shape, makes the reads fail or puts
            // values into the wrong fields.
            detail.Msg = rd.ReadElementContentAsString();
            // Level is parsed as an integer. A non-numeric level element throws here, before any
            // message box is shown.
            detail.Level = rd.ReadElementContentAsInt();
            detail.Detail = rd.ReadElementContentAsString();
            detail.ErrorCode = rd.ReadElementContentAsString();
            detail.RedirectURL = rd.ReadElementContentAsString();
            detail.RedirectTarget = rd.ReadElementContentAsString();
            detail.RedirectProperty = rd.ReadElementContentAsString();

            // Only the error message and title built by SoapFaultDetail are shown. The redirect
            // values are read so the reader can move past them, but nothing here acts on them.
            MessageBox.Show(detail.ErrorMessage, detail.Title);
        }


        /// <summary>
        /// 입력받은 값이 공백인지 체크합니다.
        /// </summary>
        /// <param name="value">공백 체크할 문자입니다.</param>
        /// <returns>입력받은 문장이 공백이면 true, 아니면 false</returns>
        public static Boolean isEmpty(String value)
        {
            // Defaults to treating "0" as empty.
            return isEmpty(value, true);
        }


        /// <summary>
        /// 입력받은 값이 공백인지 체크합니다.
        /// (Number 컨트롤의 경우 accessText가 '0'값을 이상하게(값이 맞지 않는) 리턴하는 경우가 있음을 인지하여 사용하십시요.)
        /// </summary>
        /// <param name="value">공백 체크할 문자입니다.</param>
        /// <param name="isZero">'0'일 경우의 공백 체크 여부입니다.</param>
        /// <returns>입력받은 문장이 공백이면 true, 아니면 false</returns>
        public static Boolean isEmpty(String value, Boolean isZero)
        {
            // Null, "" and, by default, "0" are all treated as empty. Whitespace such as " " is
            // not empty.
            if (value == null)
            {
                return true;
            }
            else if ("".Equals(value))
            {
                return true;
            }
            else if (isZero && "0".Equals(value))
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// 입력받은 값이 공백이 아닌지 체크합니다.
        /// </summary>
        /// <param name="value">공백 체크할 문자입니다.</param>
        /// <returns></returns>
        public static Boolean isNotEmpty(String value)
        {
            // Because the one-argument isEmpty treats "0" as empty, isNotEmpty("0") is false.
            return !isEmpty(value);
        }


        /// <summary>
        /// 입력받은 값이 공백이 아닌지 체크합니다.
        /// 사용하기 전에 실제 화면에서 확인 작업이 반드시 선행되어야 됩니다.
        /// </summary>
        /// <param name="value">공백 체크할 문자입니다.</param>
        /// <param name="isZero">'0'일 경우의 공백 체크 여부입니다.</param>
        /// <returns></returns>
        public static Boolean isNotEmpty(String value, Boolean isZero)
        {
            return !isEmpty(value, isZero);
        }

        /// <summary>
        /// Grid안의 ComboBox에 bind할 itemSource의 배열을 직접 넣어줍니다.
        /// </summary>
        /// <param name="dgMainList">콤보 박스가 있는 Grid입니다.</param>
        /// <param name="arr">콤보 박스에 넣어줄 배열입니다.</param>
        /// <param name="providerName">콤보박스 ItemSource의 Provider 명입니다.</param>
        public static void SetComboBox(JALDETRODataGrid dgMainList, string[,] arr, string providerName)
        {
            IApplication application = Application.Current as IApplication;
            if (application == null)
            {
                return;
            }

            // The code list comes from the common code provider registered in the application's
            // service locator. If the current application does not implement IApplication, the
            // method returns without changing anything.
            ICommonCodeProvider codeProvider = application.ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> list = codeProvider.GetCode("");

            for (int i = 0; i < arr.Length / arr.Rank; i++)
            {
                CommonCodeT commonCode = new CommonCodeT();
                commonCode.CodeID = "";
                commonCode.CodeName = "";
                commonCode.CodeValue = arr[i, 0];
                commonCode.CodeValueDescription = arr[i, 1];

                // Extra rows are inserted at the front of the list in array order, ahead of the
                // provider's codes. Each row of arr is a value/description pair: column 0 is the
                // value and column 1 is the description.
                list.Insert(i, commonCode);
            }

            ComboBoxItemsProvider provider = dgMainList.TryFindResource(providerName) as ComboBoxItemsProvider;
            // The provider resource must exist under providerName in the grid's resource lookup
            // chain. TryFindResource returns null when it is not found.
            provider.ItemsSource = list;
        }


        /// <summary>
        /// Record 건수를 이용해 권종별 개수를 Convert 합니다.
        /// </summary>
        /// <param name="dg">Grid명입니다.</param>
        /// <param name="fe">컨트롤명을 대입할 FrameworkElement 배열입니다.</param>
        public static void CalcDnomScnt(JALDETRODataGrid dg, FrameworkElement[] fe)
        {
            Dictionary<String, int> dic = new Dictionary<String, int>();
            // Counts rows per "dnomCd" cell value. Walking backwards has no effect on the result,
            // because the keys are sorted before display. The cell value is converted with
            // ToString, so every row must have a non-null dnomCd.
            for (int i = dg.Records.Count - 1; i >= 0; i--)
            {
                String dnomCd = ((dg.Records[i] as DataRecord).Cells["dnomCd"].Value).ToString();
                if (dic.ContainsKey(dnomCd))
                {
                    dic[dnomCd] = dic[dnomCd] + 1;
                    continue;
                }
                dic.Add(dnomCd, 1);
            }
            // Codes are sorted as strings, ordinal by culture, not numerically, so "10" comes
            // before "5". The display slot of each code follows this order.
            List<String> keyList = dic.Keys.ToList();
            keyList.Sort();
            //key 값을 화면에 뿌림

            //1. 표현 영역을 숨김
            CtrsCollapsed(fe);

            //2. 표현 영역에 표시
            int cnt = 0;
            foreach (String key in keyList)
            {
                // Layout rule for the array: the denomination title cells sit at indexes 0, 1, 2,
                // and so on, and the matching count cells sit ten positions later (10, 11, 12, and
                // so on). With three distinct codes, fe[0..2] get the titles and fe[10..12] the
                // counts. Cells not reached stay collapsed.
                JALDETROTextBlockRight dnomScnt = fe[cnt + 10] as JALDETROTextBlockRight;
                JALDETRODetailCellTitleCenter dnomCd = fe[cnt] as JALDETRODetailCellTitleCenter;

                CtrsVisible(dnomScnt);
                CtrsVisible(dnomCd);

                // Example: two rows of code "1" and one of code "5" show "1권종" with count 2 in
                // slot 0, and "5권종" with count 1 in slot 1.
                dnomCd.Text = key + "권종";
                dnomScnt.Text = "" + dic[key];

                cnt++;
            }
        }


        /// <summary>
        /// 이미 입력된 ValidationError를 리셋합니다.
        /// </summary>
        /// <param name="eleList">리셋할 UI Elements</param>
        /// <returns></returns>
        public static bool ResetArtificialValidationErrors(List<FrameworkElement> eleList)
        {
            // Clears the marks set by IsValidationErrors or SetArtificialValidationError. It
            // always returns true.
            foreach (FrameworkElement ele in eleList)
            {
                ValidationManager.ResetArtificialValidationError(ele);
            }

            return true;
        }

        /// <summary>
        /// ValidationError를 체크하여 Validation됨을 알립니다.
        /// </summary>
        /// <param name="eleList">Validation를 체크하기 위한 순서대로 입력된 UI Elements</param>
        /// <param name="values">체크할 UI Element에 대한 값들</param>
        /// <param name="messages">Validation Error발생시 전달할 메세지들</param>
        /// <returns></returns>
        public static bool IsValidationErrors(List<FrameworkElement> eleList, String[] values, String[] messages)
        {
            bool flag = false;
            // The first pass marks every empty element and clears the mark on every filled one, so
            // all failing inputs are highlighted at once. values and messages must have at least
            // as many entries as eleList.
            for (int i = 0; i < eleList.Count; i++)
            {
                String value = values.ElementAt(i);
                FrameworkElement ele = eleList.ElementAt(i);
                // A value of "0" counts as missing here, the same as null or "". A required
                // numeric input that is legitimately zero will always fail this check.
                if (String.IsNullOrEmpty(value) || "0".Equals(value))
                {
                    ValidationManager.SetArtificialValidationError(ele, messages.ElementAt(i));
                    flag = true;
                }
                else
                {
                    ValidationManager.ResetArtificialValidationError(ele);
                }
            }
            // The second pass shows a message and moves focus for the first failing element only.
            // The break stops at the first failure, so the user gets one box, not one per field.
            for (int i = 0; i < values.Length; i++)
            {
                String value = values.ElementAt(i);
                if (String.IsNullOrEmpty(value) || "0".Equals(value))
                {
                    FrameworkElement ele = eleList.ElementAt(i);
                    JaldetroMessageBox.Show(ele, Options.OK, messages.ElementAt(i), MessageBoxType.Attension); ;
                    ele.Focus();
                    break;
                }
            }

            // Returns true when at least one element failed, so callers should stop processing on
            // true.
            return flag;
        }


        /// <summary>
        /// 입력받은 Grid의 Summary를 실행하여 값을 대상 화면에 보여줍니다.
        /// sumDivision 값으로 "count"가 입력되면 금액에 대해 건수를 세서 대상 컨트롤에 전달합니다.
        /// 그 외의 값은 Summary를 하기 위한 대상 값으로 사용됩니다.
        /// </summary>
        /// <param name="dgMainList">summary할 대상 그리드</param>
        /// <param name="targetControl">결과값을 보여줄 대상 control</param>
        /// <param name="sumDivision">합산구분 (조회 시 summary할 대상 그리드의 첫번 째 컬럼에 대해 건수를 추가로 반환함</param>        
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String sumDivision)
        {
            // The literal "count" switches to counting mode. Any other value is taken as the name
            // of a field to total, so a field actually named "count" cannot be totalled through
            // this overload.
            if ("count".Equals(sumDivision))
            {
                // Empty condition and target arrays mean no filter and no explicit target fields.
                // How these are used is decided by UISummaryCalculator.
                ExecuteSummary(dgMainList, targetControl, null, new String[] { }, new String[] { }, sumDivision);
            }
            else
            {
                ExecuteSummary(dgMainList, targetControl, null, new String[] { }, new String[] { sumDivision }, String.Empty);
            }
        }

        /// <summary>
        /// 입력받은 Grid의 Summary를 실행하여 값을 대상 화면에 보여줍니다.        
        /// </summary>
        /// <param name="dgMainList">summary할 대상 그리드</param>
        /// <param name="targetControl">결과값을 보여줄 대상 control</param>
        /// <param name="targetValues">Summary를 하기 위한 대상 값들</param>        
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String[] targetValues)
        {
            ExecuteSummary(dgMainList, targetControl, null, new String[] { }, targetValues, String.Empty);
        }

        /// <summary>
        /// 입력받은 Grid의 Summary를 실행하여 값을 대상 화면에 보여줍니다.
        /// sumDivision 값으로 "count"가 입력되면 금액에 대해 건수를 세서 대상 컨트롤에 전달합니다.
        /// </summary>
        /// <param name="dgMainList">summary할 대상 그리드</param>
        /// <param name="targetControl">결과값을 보여줄 대상 control</param>
        /// <param name="ifField">조건을 체크할 Grid의 Column 명</param>
        /// <param name="sumDivision">합산구분 (조회 시 summary할 대상 그리드의 첫번 째 컬럼에 대해 건수를 추가로 반환함</param>        
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, new String[] { }, new String[] { }, sumDivision);
        }

        /// <summary>
        /// 입력받은 Grid의 Summary를 실행하여 값을 대상 화면에 보여줍니다.
        /// sumDivision 값으로 "count"가 입력되면 금액에 대해 건수를 세서 대상 컨트롤에 전달합니다.
        /// </summary>
        /// <param name="dgMainList">summary할 대상 그리드</param>
        /// <param name="targetControl">결과값을 보여줄 대상 control</param>
        /// <param name="ifField">조건을 체크할 Grid의 Column 명</param>
        /// <param name="ifValue">조건을 체크할 기준 값</param>
        /// <param name="sumDivision">합산구분 (조회 시 summary할 대상 그리드의 첫번 째 컬럼에 대해 건수를 추가로 반환함</param>        
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String ifValue, String sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, new String[] { ifValue }, new String[] { }, sumDivision);
        }

        /// <summary>
        /// 입력받은 Grid의 Summary를 실행하여 값을 대상 화면에 보여줍니다.
        /// sumDivision 값으로 "count"가 입력되면 금액에 대해 건수를 세서 대상 컨트롤에 전달합니다.
        /// </summary>
        /// <param name="dgMainList">summary할 대상 그리드</param>
        /// <param name="targetControl">결과값을 보여줄 대상 control</param>
        /// <param name="ifField">조건을 체크할 Grid의 Column 명</param>
        /// <param name="ifValues">조건을 체크할 기준 값들</param>
        /// <param name="sumDivision">합산구분 (조회 시 summary할 대상 그리드의 첫번 째 컬럼에 대해 건수를 추가로 반환함</param>        
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String[] ifValues, String sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, ifValues, new String[] { }, sumDivision);
        }

        /// <summary>
        /// 입력받은 Grid의 Summary를 실행하여 값을 대상 화면에 보여줍니다.
        /// sumDivision 값으로 "count"가 입력되면 금액에 대해 건수를 세서 대상 컨트롤에 전달합니다.
        /// </summary>
        /// <param name="dgMainList">summary할 대상 그리드</param>
        /// <param name="targetControl">결과값을 보여줄 대상 control</param>
        /// <param name="ifField">조건을 체크할 Grid의 Column 명</param>
        /// <param name="ifValue">조건을 체크할 기준 값</param>
        /// <param name="targetValue">Summary를 하기 위한 대상 값</param>
        /// <param name="sumDivision">합산구분 (조회 시 summary할 대상 그리드의 첫번 째 컬럼에 대해 건수를 추가로 반환함</param>        
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String ifValue, String targetValue, String sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, new String[] { ifValue }, new String[] { targetValue }, sumDivision);
        }

        /// <summary>
        /// 입력받은 Grid의 Summary를 실행하여 값을 대상 화면에 보여줍니다.
        /// sumDivision 값으로 "count"가 입력되면 금액에 대해 건수를 세서 대상 컨트롤에 전달합니다.
        /// </summary>
        /// <param name="dgMainList">summary할 대상 그리드</param>
        /// <param name="targetControl">결과값을 보여줄 대상 control</param>
        /// <param name="ifField">조건을 체크할 Grid의 Column 명</param>
        /// <param name="ifValue">조건을 체크할 기준 값</param>
        /// <param name="targetValues">Summary를 하기 위한 대상 값들</param>
        /// <param name="sumDivision">합산구분 (조회 시 summary할 대상 그리드의 첫번 째 컬럼에 대해 건수를 추가로 반환함</param>        
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String ifValue, String[] targetValues, String sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, new String[] { ifValue }, targetValues, sumDivision);
        }

        /// <summary>
        /// 입력받은 Grid의 Summary를 실행하여 값을 대상 화면에 보여줍니다.
        /// sumDivision 값으로 "count"가 입력되면 금액에 대해 건수를 세서 대상 컨트롤에 전달합니다.
        /// </summary>
        /// <param name="dgMainList">summary할 대상 그리드</param>
        /// <param name="targetControl">결과값을 보여줄 대상 control</param>
        /// <param name="ifField">조건을 체크할 Grid의 Column 명</param>
        /// <param name="ifValues">조건을 체크할 기준 값들</param>
        /// <param name="targetValue">Summary를 하기 위한 대상 값</param>
        /// <param name="sumDivision">합산구분 (조회 시 summary할 대상 그리드의 첫번 째 컬럼에 대해 건수를 추가로 반환함</param>        
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String[] ifValues, String targetValue, String sumDivision)
        {
            ExecuteSummary(dgMainList, targetControl, ifField, ifValues, new String[] { targetValue }, sumDivision);
        }

        /// <summary>
        /// 입력받은 Grid의 Summary를 실행하여 값을 대상 화면에 보여줍니다.
        /// sumDivision 값으로 "count"가 입력되면 금액에 대해 건수를 세서 대상 컨트롤에 전달합니다.
        /// </summary>
        /// <param name="dgMainList">summary할 대상 그리드</param>
        /// <param name="targetControl">결과값을 보여줄 대상 control</param>
        /// <param name="ifField">조건을 체크할 Grid의 Column 명</param>
        /// <param name="ifValues">조건을 체크할 기준 값들</param>
        /// <param name="targetValues">Summary를 하기 위한 대상 값들</param>
        /// <param name="sumDivision">합산구분 (조회 시 summary할 대상 그리드의 첫번 째 컬럼에 대해 건수를 추가로 반환함</param>        
        public static void ExecuteSummary(JALDETRODataGrid dgMainList, JALDETROTextBlockRight targetControl, String ifField, String[] ifValues, String[] targetValues, String sumDivision)
        {
            UISummaryCalculator summaryCalculator = new UISummaryCalculator();

            summaryCalculator.TargetControl = targetControl;
            summaryCalculator.IfField = ifField;
            summaryCalculator.IfValues = ifValues;
            summaryCalculator.TargetValues = targetValues;
            summaryCalculator.SumDivision = sumDivision;

            SummaryDefinition summaryDefinition = new SummaryDefinition();
            String sourceFieldName = String.Empty;


            // The summary is attached to the first field of the first layout that is bound and not
            // collapsed. This is the column under which the total appears. Hidden (not collapsed)
            // fields still qualify. If no field qualifies, the source name stays empty.
            for (int i = 0; i < dgMainList.FieldLayouts[0].Fields.Count; i++)
            {
                if (dgMainList.FieldLayouts[0].Fields[i].IsUnbound ||
                dgMainList.FieldLayouts[0].Fields[i].Visibility == Visibility.Collapsed)
                    continue;
                else
                {
                    sourceFieldName = dgMainList.FieldLayouts[0].Fields[i].Name;
                    break;
                }
            }
            summaryDefinition.SourceFieldName = sourceFieldName;
            summaryDefinition.Calculator = summaryCalculator;
            // Each call adds another definition and never replaces one, so calling twice shows two
            // summaries. Use RemoveExecuteSummery before recalculating.
            dgMainList.FieldLayouts[0].SummaryDefinitions.Add(summaryDefinition);
        }


        /// <summary>
        /// 입력받은 Grid에 추가된 Summary 정보를 삭제합니다.
        /// </summary>
        /// <param name="dgMainList">Summary 정보가 추가된 Grid</param>
        public static void RemoveExecuteSummery(JALDETRODataGrid dgMainList)
        {
            int cnt = dgMainList.FieldLayouts[0].SummaryDefinitions.Count;

            // Removes from the last index down so earlier indexes stay valid while the collection
            // shrinks. This clears every summary on the first layout, including ones not added
            // through this class.
            for (int i = cnt; i > 0; i--)
            {
                dgMainList.FieldLayouts[0].SummaryDefinitions.RemoveAt(i - 1);
            }
        }

        /// <summary>
        /// T의 속성값의 총 합계를 구합니다.
        /// </summary>
        /// <param name="ilist">속성값을 합계를 구할 리스트</param>
        /// <param name="targetControl">결과값을 보여줄 대상 control</param>
        /// <param name="fieldName">체크할 속성값</param>
        public static void ExecuteSummary<T>(IList<T> ilist, JALDETROTextBlockRight targetControl, String fieldName)
        {
            long count = 0;
            PropertyInfo pi = null;
            string type = "";
            // Every element must have a public property named fieldName with a non-null value. The
            // property is looked up again for each element, so elements of different runtime types
            // are allowed as long as they share the name.
            foreach (T t in ilist)
            {
                pi = t.GetType().GetProperty(fieldName);
                type = pi.GetValue(t, null).GetType().ToString();

                // Dispatch is on the runtime type name of the value. Strings and all other types
                // go through long.Parse, so a non-numeric or decimal-looking value such as "1.5"
                // throws a FormatException and stops the total.
                if (type == "System.Int32")
                {
                    count += (int)pi.GetValue(t, null);
                }
                else if (type == "System.Int62")
                {
                    count += (long)pi.GetValue(t, null);
                }
                else if (type == "System.String")
                {
                    count += long.Parse((string)pi.GetValue(t, null));
                }
                else
                {
                    count += long.Parse(pi.GetValue(t, null).ToString());
                }
            }
            // A total of zero is shown as empty text, not "0". A negative total is still
            // displayed.
            if (count == 0)
            {
                targetControl.Text = "";
            }
            else
            {
                targetControl.Text = addComma(count);
            }
        }

        /// <summary>
        /// 리스트에 중복되지 않게 항목의 총 건수를 구합니다.
        /// </summary>
        /// <param name="ilist">중복되지 않은 항목을 건수합계를 구할 리스트</param>
        /// <param name="targetControl">결과값을 보여줄 대상 control</param>
        /// <param name="fieldName">체크할 속성값</param>
        /// <param name="option">"distinct" - 중복되지 않게 건수의 합계를 구함</param>
        public static void ExecuteSummary<T>(IList<T> ilist, JALDETROTextBlockRight targetControl, String fieldName, String option)
        {
            // Only the option "distinct" does anything. Any other option leaves the target control
            // unchanged.
            if (option.Equals("distinct"))
            {
                string targetValue;
                Dictionary<string, int> dictionary = new Dictionary<string, int>();
                foreach (T t in ilist)
                {
                    // Values are compared by their ToString text, so 1 and "1" count as the same
                    // item. Example: values A, B, A give 2.
                    targetValue = t.GetType().GetProperty(fieldName).GetValue(t, null).ToString();
                    if (dictionary.ContainsKey(targetValue.ToString()))
                    {
                        continue;
                    }
                    dictionary.Add(targetValue.ToString(), 1);
                }
                if (dictionary.Count == 0)
                {
                    targetControl.Text = "";
                }
                else
                {
                    targetControl.Text = addComma(dictionary.Count);
                }
            }
        }



        /// <summary>
        /// 입력받은 숫자 데이터를 통화 표시(3자리 마다 ',' 표시 add) 형태의 숫자 형태로 전환합니다.
        /// </summary>
        /// <param name="input">변경할 숫자</param>
        /// <returns></returns>
        public static string addComma(Int64 input)
        {
            // The "#,###" pattern groups digits by three and prints nothing for zero. Example:
            // 1234567 becomes "1,234,567", and 0 becomes "".
            return String.Format("{0:#,###}", input);
        }


        /// <summary>
        /// 현재 사용자의 부서번호를 가져옵니다.
        /// </summary>
        /// <param name="view">사용자를 보안할 화면</param>
        /// <returns></returns>
        public static String GetDeptno(TaskView view)
        {
            // The department is resolved by BizUtil for this view.
            return BizUtil.GetDeptno(view);
        }

        /// <summary>
        /// 현재 사용자의 부서명을 가져옵니다.
        /// </summary>
        /// <param name="view">사용자를 보안할 화면</param>
        /// <returns></returns>
        public static String GetDeptnm(TaskView view)
        {
            return BizUtil.GetDeptnm(view);
        }

        /// <summary>
        /// Grid안의 ComboBox에 bind할 itemSource의 배열을 직접 넣어줍니다.
        /// </summary>
        /// <param name="dgMainList">콤보 박스가 있는 Grid입니다.</param>
        /// <param name="comboBox">Grid 정보를 넣어줄 ComboBox</param>
        /// <param name="codeID">콤보 박스에 넣어줄 기대화 이름</param>
        /// <param name="codeVal">콤보 박스에 넣어줄 기대화 ID</param>
        /// <param name="codeDesc">콤보 박스에 넣어줄 기대화 상세명</param>
        /// <param name="providerName">콤보박스 ItemSource의 Provider 명입니다.</param>
        /// <param name="defaultValue">콤보그룹에서 선택해 놓을 값. Null을 전달하면 미선택 상태로 Set</param>
        public static void SetComboBox(JALDETRODataGrid dgMainList, JALDETROComboBox comboBox, String codeID, String[] codeVal, String[] codeDesc, String providerName, String defaultValue)
        {
            IApplication application = Application.Current as IApplication;
            if (application == null)
            {
                return;
            }

            ICommonCodeProvider codeProvider = application.ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> list = codeProvider.GetCode(codeID);

            // The grid's combo provider is filled only when both a grid and a provider name are
            // given. Overloads without a provider pass String.Empty so this step is skipped.
            if (!String.IsNullOrEmpty(providerName) && dgMainList != null)
            {
                ComboBoxItemsProvider provider = dgMainList.TryFindResource(providerName) as ComboBoxItemsProvider;
                // Items display CodeValueDescription and store CodeValue, the same paths used for
                // the stand-alone combo below.
                provider.DisplayMemberPath = "CodeValueDescription";
                provider.ValuePath = "CodeValue";
                provider.ItemsSource = list;
            }

            // Extra leading items are added only when the first description is non-empty.
            // Overloads that pass String.Empty for the description therefore show just the
            // provider's codes. Each added item copies CodeID and CodeName from the provider item
            // at the same index.
            if (!String.IsNullOrEmpty(codeDesc.ElementAt(0)))
            {
                for (int i = 0; i < codeVal.Length; i++)
                {
                    CommonCodeT commonCode = new CommonCodeT();
                    commonCode.CodeID = list[i].CodeID;
                    commonCode.CodeName = list[i].CodeName;
                    commonCode.CodeValue = codeVal.ElementAt(i);
                    commonCode.CodeValueDescription = codeDesc.ElementAt(i);

                    // The same list instance is used by the grid provider and the combo, so items
                    // inserted here also appear in the grid's drop-down.
                    list.Insert(i, commonCode);
                }
            }
            if (comboBox != null)
            {
                comboBox.DisplayMemberPath = "CodeValueDescription";
                comboBox.SelectedValuePath = "CodeValue";
                comboBox.ItemsSource = list;

                // A null defaultValue leaves the combo unselected. A value not present in the list
                // also leaves the combo without a selection.
                if (defaultValue != null)
                {
                    comboBox.SelectedValue = defaultValue;
                }
            }

        }

        /// <summary>
        /// Grid안의 ComboBox에 bind할 itemSource의 배열을 직접 넣어줍니다.
        /// </summary>
        /// <param name="dgMainList">콤보 박스가 있는 Grid입니다.</param>
        /// <param name="comboBox">Grid 정보를 넣어줄 ComboBox</param>
        /// <param name="codeID">콤보 박스에 넣어줄 기대화 이름</param>
        /// <param name="codeVal">콤보 박스에 넣어줄 기대화 ID</param>
        /// <param name="codeDesc">콤보 박스에 넣어줄 기대화 상세명</param>
        /// <param name="defaultValue">콤보그룹에서 선택해 놓을 값. Null을 전달하면 미선택 상태로 Set</param>
        public static void SetComboBox(JALDETRODataGrid dgMainList, JALDETROComboBox comboBox, String codeID, String[] codeVal, String[] codeDesc, String defaultValue)
        {
            SetComboBox(dgMainList, comboBox, codeID, codeVal, codeDesc, String.Empty, defaultValue);
        }

        /// <summary>
        /// Grid안의 ComboBox에 bind할 itemSource의 배열을 직접 넣어줍니다.
        /// </summary>
        /// <param name="dgMainList">콤보 박스가 있는 Grid입니다.</param>
        /// <param name="comboBox">Grid 정보를 넣어줄 ComboBox</param>
        /// <param name="codeID">콤보 박스에 넣어줄 기대화 이름</param>
        /// <param name="codeVal">콤보 박스에 넣어줄 기대화 ID</param>
        /// <param name="codeDesc">콤보 박스에 넣어줄 기대화 상세명</param>
        /// <param name="providerName">콤보박스 ItemSource의 Provider 명입니다.</param>
        public static void SetComboBox(JALDETRODataGrid dgMainList, JALDETROComboBox comboBox, String codeID, String codeVal, String codeDesc, String providerName)
        {

            // A single value and description pair is wrapped into one-element arrays. No default
            // selection is made.
            SetComboBox(dgMainList, comboBox, codeID, new String[] { codeVal }, new String[] { codeDesc }, providerName, null);
        }

        /// <summary>
        /// Grid안의 ComboBox에 bind할 itemSource의 배열을 직접 넣어줍니다.
        /// </summary>
        /// <param name="dgMainList">콤보 박스가 있는 Grid입니다.</param>
        /// <param name="comboBox">Grid 정보를 넣어줄 ComboBox</param>
        /// <param name="codeID">콤보 박스에 넣어줄 기대화 이름</param>
        /// <param name="providerName">콤보박스 ItemSource의 Provider 명입니다.</param>
        public static void SetComboBox(JALDETRODataGrid dgMainList, JALDETROComboBox comboBox, String codeID, String providerName)
        {
            SetComboBox(dgMainList, comboBox, codeID, String.Empty, String.Empty, providerName);
        }

        /// <summary>
        /// Grid안의 ComboBox에 bind할 itemSource의 배열을 직접 넣어줍니다.
        /// </summary>
        /// <param name="dgMainList">콤보 박스가 있는 Grid입니다.</param>
        /// <param name="codeID">콤보 박스에 넣어줄 기대화 이름</param>
        /// <param name="providerName">콤보박스 ItemSource의 Provider 명입니다.</param>
        public static void SetComboBox(JALDETRODataGrid dgMainList, string codeID, string providerName)
        {
            SetComboBox(dgMainList, null, codeID, providerName);
        }

        /// <summary>
        /// ComboBox에 bind할 itemSource의 배열을 직접 넣어줍니다.
        /// </summary>
        /// <param name="comboBox">Grid 정보를 넣어줄 ComboBox</param>
        /// <param name="codeID">콤보 박스에 넣어줄 기대화 이름</param>
        /// <param name="codeVal">콤보 박스에 넣어줄 기대화 ID</param>
        /// <param name="codeDesc">콤보 박스에 넣어줄 기대화 상세명</param>
        public static void SetComboBox(JALDETROComboBox comboBox, String codeID, String codeVal, String codeDesc)
        {
            SetComboBox(null, comboBox, codeID, codeVal, codeDesc, String.Empty);
        }

        /// <summary>
        /// ComboBox에 bind할 itemSource의 배열을 직접 넣어줍니다.
        /// </summary>
        /// <param name="comboBox">Grid 정보를 넣어줄 ComboBox</param>
        /// <param name="codeID">콤보 박스에 넣어줄 기대화 이름</param>
        /// <param name="codeVal">콤보 박스에 넣어줄 기대화 ID</param>
        /// <param name="codeDesc">콤보 박스에 넣어줄 기대화 상세명</param>
        /// <param name="defaultValue">콤보그룹에서 선택해 놓을 값. Null을 전달하면 미선택 상태로 Set</param>
        public static void SetComboBox(JALDETROComboBox comboBox, String codeID, String codeVal, String codeDesc, String defaultValue)
        {
            SetComboBox(null, comboBox, codeID, new String[] { codeVal }, new String[] { codeDesc }, String.Empty, defaultValue);
        }

        /// <summary>
        /// ComboBox에 bind할 itemSource의 배열을 직접 넣어줍니다.
        /// </summary>
        /// <param name="comboBox">Grid 정보를 넣어줄 ComboBox</param>
        /// <param name="codeID">콤보 박스에 넣어줄 기대화 이름</param>
        public static void SetComboBox(JALDETROComboBox comboBox, String codeID)
        {
            SetComboBox(comboBox, codeID, String.Empty, String.Empty);
        }

        /// <summary>
        /// ComboBox에 bind할 itemSource의 배열을 직접 넣어줍니다.
        /// </summary>
        /// <param name="comboBox">Grid 정보를 넣어줄 ComboBox</param>
        /// <param name="codeID">콤보 박스에 넣어줄 기대화 이름</param>
        /// <param name="defaultValue">콤보그룹에서 선택해 놓을 값. Null을 전달하면 미선택 상태로 Set</param>
        public static void SetComboBox(JALDETROComboBox comboBox, String codeID, String defaultValue)
        {
            SetComboBox(comboBox, codeID, String.Empty, String.Empty, defaultValue);
        }



        /// <summary>
        /// 입력받은 문자열이 배열에 존재하는지의 여부를 판단합니다.
        /// </summary>
        /// <param name="args">배열</param>
        /// <param name="chk">입력 문자열</param>
        /// <returns></returns>
        public static Boolean isExist(String[] args, String chk)
        {
            // Uses an ordinal, case-sensitive comparison. "abc" does not match "ABC".
            foreach (String s in args)
            {
                if (s.Equals(chk))
                {
                    return true;
                }
            }
            return false;
        }



        /// <summary>
        /// 객체 간의 UI 및 데이터를 포함한 값을 복사합니다.
        /// </summary>
        /// <typeparam name="S">데이터를 복사할 객체의 Type</typeparam>
        /// <typeparam name="T">데이터를 받을 객체의 Type</typeparam>
        /// <param name="source">데이터를 복사할 객체</param>
        /// <param name="target">데이터를 받을 객체</param>
        public static void CopyValueObject<S, T>(S source, ref T target)
        {
            // Copies only properties that exist on the target with the same name and the exact
            // same type. Others are skipped silently. Values are assigned, not cloned, so
            // reference-type properties end up shared between the two objects.
            foreach (PropertyInfo p in source.GetType().GetProperties())
            {
                if ((target.GetType().GetProperty(p.Name) != null) &&
                    (p.PropertyType.Equals(target.GetType().GetProperty(p.Name).PropertyType)))
                    target.GetType().GetProperty(p.Name).SetValue(target, p.GetValue(source, null), null);
            }
        }


        /// <summary>
        /// 객체의 UI 및 데이터를 포함한 값을 Object Type으로 리턴합니다.
        /// </summary>
        /// <param name="ob">복사할 객체입니다.</param>
        /// <returns></returns>
        public static object CopyObject(object ob)
        {
            Type tp = ob.GetType();
            // Requires a public parameterless constructor. Activator.CreateInstance throws
            // otherwise, and that exception is not caught here.
            object result = Activator.CreateInstance(tp);

            PropertyInfo[] pis = tp.GetProperties();

            foreach (PropertyInfo pi in pis)
            {
                try
                {
                    // Property values are assigned to the new instance as they are, so
                    // reference-type members are shared with the source. Properties that cannot be
                    // set are traced and skipped.
                    pi.SetValue(result, pi.GetValue(ob, null), null);
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.WriteLine(e.Message);
                }
            }

            return result;
        }

        /// <summary>
        /// Control들을 사용할 수 있는 상태로 설정합니다.
        /// </summary>
        /// <param name="arrayFE">사용할 수 있는 상태로 설정할 Control 배열입니다.</param>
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
        /// Controls를 사용할 수 있는 상태로 설정합니다.
        /// </summary>
        /// <param name="fe">사용할 수 있는 상태로 설정할 Control입니다.</param>
        public static void CtrsEnabled(FrameworkElement fe)
        {
            fe.IsEnabled = true;
        }

        /// <summary>
        /// Control들을 사용할 수 없는 상태로 설정합니다.
        /// </summary>
        /// <param name="arrayFE">사용할 수 없는 상태로 설정할 Control 배열입니다.</param>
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
        /// Control들을 사용할 수 없는 상태로 설정합니다.
        /// </summary>
        /// <param name="fe">사용할 수 없는 상태로 설정할 Control입니다.</param>
        public static void CtrsDisabled(FrameworkElement fe)
        {
            fe.IsEnabled = false;
        }

        #region JALDETROGrid의 Field visibility 처리 메소드



        /// <summary>
        /// JALDETROGrid의 Field noVisibility를 만족시키는 메소드입니다.
        /// Args : JALDETROGrid, Field명 배열, visibility{true:표시, false:숨김}
        /// </summary>
        public static void GridFieldsVisibility(JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid jaldetroGrid, String[] fieldsName, Boolean isVisibility)
        {

            foreach (String fieldName in fieldsName)
            {

                // Field names must exist in the first field layout. An unknown name fails on the
                // field indexer. Hiding uses Collapsed, so the column takes no space.
                if (isVisibility)
                    jaldetroGrid.FieldLayouts[0].Fields[fieldName].Visibility = System.Windows.Visibility.Visible;
                else
                    jaldetroGrid.FieldLayouts[0].Fields[fieldName].Visibility = System.Windows.Visibility.Collapsed;

            }

        }
        #endregion


        #region JaldeTroGrid의 Field show변환 처리 메소드(Visible,Collapsed)

        /// <summary>
        /// JALDETROGrid의 Field visibility를 처리하는 메소드입니다.
        /// Args : JALDETROGrid, Field명 배열, visibility
        /// </summary>
        public static void GridFieldShow(JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid gridName, string[] fieldsName, System.Windows.Visibility visibility)
        {
            foreach (string fieldName in fieldsName)
            {

                // Applies the same visibility to each named field of the first layout.
                gridName.FieldLayouts[0].Fields[fieldName].Visibility = visibility;

            }

        }

        /// <summary>
        /// JALDETROGrid의 Field visibility를 처리하는 메소드입니다.
        /// Args : JALDETROGrid, Field명, visibility
        /// </summary>
        public static void GridFieldShow(JALDETRO.UIFramework.UI.Controls.JALDETRODataGrid gridName, string fieldName, System.Windows.Visibility visibility)
        {
            gridName.FieldLayouts[0].Fields[fieldName].Visibility = visibility;

        }
        #endregion


        #region 콤보박스 코드명 추출 메소드



        /// <summary>
        /// 콤보에서 선택된 항목의 코드명을 가져온다..
        /// </summary>
        public static string GetcdNm(JALDETROComboBox cb)
        {
            // The cast requires the combo's items to be CommonCodeT. Nothing selected gives "".
            CommonCodeT ccObjSelected = (CommonCodeT)cb.SelectedItem;

            if (ccObjSelected != null)
            {
                return ccObjSelected.CodeValueDescription;
            }
            return "";
        }


        /// <summary>
        /// 코드ID와 코드값을 가지고 코드명을 가져온다..
        /// </summary>
        public static string GetcdNm(string cdID, string CodeValue)
        {

            // A throwaway combo is bound to the code ID through the attached CommonCode property
            // so the framework fills its items. Selecting the value then yields the matching item.
            // An unknown code value, or an ID that fills nothing, returns "".
            JALDETROComboBox cb = new JALDETRO.UIFramework.UI.Controls.JALDETROComboBox();
            cb.SetValue(JALDETRO.UIFramework.UI.CommonCode.CodeIDProperty, cdID);

            cb.SelectedValue = CodeValue;
            CommonCodeT ccObjSelected = (CommonCodeT)cb.SelectedItem;

            if (ccObjSelected != null)
            {
                return ccObjSelected.CodeValueDescription;
            }
            return "";
        }

        #endregion

        #region 일반금융권, 유사금융권, 지류유통, 계약고객 전용 권한 콤보박스 내용셋팅 : setUserComboSecType


        /// <summary>
        /// 콤보에 로그인한 사용자 정보에 맞게 콤보 동적셋팅
        /// 셋팅 조건 :
        /// 1.총무부 : 은행구분이 전체선택만 됨.
        /// 2.총무부 : 일반금융권코드 조회 시 유사금융권이 셋팅됨
        /// 3.총무부 : 유사금융권코드 조회 시 일반금융권이 셋팅됨
        /// 4.총무부 : 계약고객코드 조회 시 일반금융권, 유사금융권이 셋팅됨
        /// 조건전체에서 선택아이템은 전체 또는 ALL, (전) 으로 총무부의 경우 2,4번 조건에 부합 된다면 텍스트 앞에 붙임
        /// </summary>
        public static void setUserComboSecType(TaskView view, JALDETROComboBox[] combos, String CodeID)
        {
            // The combo contents depend on the logged-in user's department, as worked out by
            // BizUtil for this view.
            BizUtil.setUserComboSecType(view, combos, CodeID);
        }


        /// <summary>
        /// 콤보에 로그인한 사용자 정보에 맞게 콤보 동적셋팅
        /// 셋팅 조건 :
        /// 1.총무부 : 은행구분이 전체선택만 됨.
        /// 2.총무부 : 일반금융권코드 조회 시 유사금융권이 셋팅됨
        /// 3.총무부 : 유사금융권코드 조회 시 일반금융권이 셋팅됨
        /// 4.총무부 : 계약고객코드 조회 시 일반금융권, 유사금융권이 셋팅됨
        /// 조건전체에서 선택아이템은 전체 또는 ALL, (전) 으로 총무부의 경우 2,4번 조건에 부합 된다면 텍스트 앞에 붙임
        /// </summary>
        public static void setUserComboSecType(TaskView view, JALDETROComboBox combos, String CodeID)
        {
            BizUtil.setUserComboSecType(view, combos, CodeID);
        }

        /// <summary>
        /// 콤보에 로그인한 사용자 정보에 맞게 콤보 동적셋팅, default CodeID는 ALL, comboBox의 codeid를 셋팅하는 경우
        /// 셋팅 조건 :
        /// 1.총무부 : 은행구분이 전체선택만 됨.
        /// 2.총무부 : 일반금융권코드 조회 시 유사금융권이 셋팅됨
        /// 3.총무부 : 유사금융권코드 조회 시 일반금융권이 셋팅됨
        /// 4.총무부 : 계약고객코드 조회 시 일반금융권, 유사금융권이 셋팅됨
        /// 조건전체에서 선택아이템은 전체 또는 ALL, (전) 으로 총무부의 경우 2,4번 조건에 부합 된다면 텍스트 앞에 붙임
        /// </summary>
        public static void setUserComboSecType(TaskView view, JALDETROComboBox[] combos)
        {
            BizUtil.setUserComboSecType(view, combos);
        }

        /// <summary>
        /// 콤보에 로그인한 사용자 정보에 맞게 콤보 동적셋팅, default CodeID는 ALL, comboBox의 codeid를 셋팅하는 경우
        /// 셋팅 조건 :
        /// 1.총무부 : 은행구분이 전체선택만 됨.
        /// 2.총무부 : 일반금융권코드 조회 시 유사금융권이 셋팅됨
        /// 3.총무부 : 유사금융권코드 조회 시 일반금융권이 셋팅됨
        /// 4.총무부 : 계약고객코드 조회 시 일반금융권, 유사금융권이 셋팅됨
        /// 조건전체에서 선택아이템은 전체 또는 ALL, (전) 으로 총무부의 경우 2,4번 조건에 부합 된다면 텍스트 앞에 붙임
        /// </summary>
        public static void setUserComboSecType(TaskView view, JALDETROComboBox combos)
        {
            BizUtil.setUserComboSecType(view, combos);
        }

        #endregion

        #region 전역변수값 조회 함수 : getConvDd, isAfConvDd

        /// <summary>
        /// 전역변수 직원번호 등록/수정 기준일자 반환함함.
        /// </summary>        
        public static String getConvDd()
        {
            return convDd;
        }       

        /// <summary>
        /// 입력된 값이 기준일광 차이
        /// 
        /// True 입력된 일자가 크면 이후일자
        /// false 기준일자가 크거나 같으면 이전일자
        /// </summary>        
        public static bool isAfConvDd(String dd)
        {
            // Both dates are compared as whole numbers in yyyyMMdd form, so digit order equals
            // date order. Example: "20101205" is after the reference date and gives true, while
            // "20101204" itself gives false. A non-numeric or empty string throws a
            // FormatException.
            if (int.Parse(dd) > int.Parse(convDd))
            {
                return true;
            }
            else
            { 
                return false; 
            }
        }

        #endregion
    }

}
