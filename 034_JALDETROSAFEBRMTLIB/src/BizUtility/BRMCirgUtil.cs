/*
 * Shared static helpers for screens that relabel account search controls, pick a text file, build
 * file titles and tooltip text, look up an account name through the COMN customer info web
 * service, export a JALDETRODataGrid to Excel with per-field styles, attach sort comparers to grid
 * fields, read a date picker, and show fixed alert messages. No state is kept between calls. Each
 * ExcelWrite call builds one FileProcessor, sets styles on its ExcelExportFields before WriteExcel
 * runs, and then shows an alert chosen by the returned FileProcessorResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Communication;

using JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS;
using JALDETRO.SAFE.BRM.TLIB.Utility;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Multilingual;
using Infragistics.Windows.DataPresenter;


namespace JALDETRO.SAFE.BRM.TLIB.BizUtility
{
    public class BRMCirgUtil
    {

        #region 공통조회 UI요소 설정 메소드

        // 공통조회 UI 선언
        public static void CommonSearchView(FrameworkElement ue, string userType)
        {
            // Each control is optional: when FindName returns null because the view has no element
            // of that name, the block is skipped. When the element is found, it must be an
            // AccountSearchControl or the cast throws.
            if (ue.FindName("txtMngcoAccount") != null) // 자사구좌
            {
                AccountSearchControl txtMngcoAccount = (AccountSearchControl)ue.FindName("txtMngcoAccount");
                txtMngcoAccount.CodeTitle = "기관코드";
                txtMngcoAccount.NameTitle = "기관명";
            }

            // The trust-company account control gets the same code and name titles as the control
            // above.
            if (ue.FindName("txtTruscoAccount") != null) // 신탁회사계좌
            {
                AccountSearchControl txtTruscoAccount = (AccountSearchControl)ue.FindName("txtTruscoAccount");
                txtTruscoAccount.CodeTitle = "기관코드";
                txtTruscoAccount.NameTitle = "기관명";
            }
        }
        #endregion  

        #region 파일 및 타이틀

        //txt파일 Dialog칸 열기
        public static string OpenTextFile()
        {
            // Configure open file dialog box
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.Filter = "Data Sources (*.txt)|*.txt";
            // Show open file dialog box
            string sPath = "";
            // ShowDialog returns a nullable bool, and only true means a file was chosen. False
            // (cancel) and null both leave sPath as the empty string that callers receive.
            Nullable<bool> result = dlg.ShowDialog();
            if (result == true)
            {
                sPath = dlg.FileName;
            }
            return sPath;
        }
        #endregion
        #region 파일 타이틀

        /// <summary>
        /// The prefix is the activate code of the TaskView that must be the element's DataContext;
        /// the cast throws otherwise. The suffix is local time as 14 digits from year down to
        /// second, so two calls within the same second give the same title.
        /// </summary>
        public static string FileProcessTitle(FrameworkElement ue)
        {
            return JALDETROUserInfoUtil.GetActivateCode((TaskView)ue.DataContext) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
        }
        /// <summary>
        /// Adds the same timestamp suffix to a caller-given prefix: for str "RPT" the result is
        /// "RPT_" followed by the 14-digit yyyyMMddHHmmss time.
        /// </summary>
        public static string FileProcessTitle(string str)
        {
            return str + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
        }
        #endregion

        #region GridField 툴팁표시

        /// <summary>
        /// Puts the first value in parentheses after a leading space, then two spaces, the second
        /// value and a trailing space: ("A", "B") gives " (A)  B ".
        /// </summary>
        public static string GridFieldToolTip(string str1, string str2)
        {
            return " (" + str1 + ")  " + str2 + " ";
        }
        #endregion


        #region 파일정보 구좌 명칭 표시
        /// <summary>
        /// 파일 업로드 및 다운로드에 의해 파일정보에 있는 구좌의 명칭을 취득하여 보여준다.
        /// </summary>
        /// <param name="itemCollection"></param>
        /// <returns></returns>
        public static AccountTCollection AccountInfo(Hashtable itemCollection)
        {
            // The list stays empty when the service returns no row matching both account keys, and
            // holds at most one entry because the loop breaks on the first match.
            AccountTCollection retAccountCollection = new AccountTCollection();

            CmmUbSvcAcByAcListSchCondiVO reqInfo = new CmmUbSvcAcByAcListSchCondiVO();

            // itemCollection must hold PROC_ACOPNO, PROC_ACOPSEQ, SVC_CD and SVC_ROLE_CD, because
            // a missing Hashtable key gives null and ToString throws. PROC_ACOPNO must also parse
            // as an int.
            reqInfo.acopno = int.Parse(itemCollection["PROC_ACOPNO"].ToString());
            reqInfo.acopseq = itemCollection["PROC_ACOPSEQ"].ToString();

            // The request fields are arrays, but only one service code and one role code are sent,
            // both taken from the item.
            reqInfo.svcCdArrang = new string[1];
            reqInfo.svcCdArrang[0] = itemCollection["SVC_CD"].ToString();

            reqInfo.svcRoleCd = new string[1];
            reqInfo.svcRoleCd[0] = itemCollection["SVC_ROLE_CD"].ToString();

            reqInfo.schResultUnitTpcd = "1";                        //조회결과단위구분코드(계좌(계좌구좌 넘버로 조회시) 
            reqInfo.tmnStopAcSchYn = "N";     

            // The proxy is disposed at the end of the using block, after the matching row has been
            // copied into an AccountT.
            using (COMNCustBrCmmInfoSchWSPortTypeClient COMNCustBrCmmInfoSchWSBinding = EndpointFactory.GetProxy<COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {


                CmmUbSvcAcByAcListSchResultVO[] schResult = COMNCustBrCmmInfoSchWSBinding.retrieveCmmUbSvcAcByAcList(reqInfo);                
                foreach (CmmUbSvcAcByAcListSchResultVO  result in schResult)
                {
                    // Matching compares text, so the service's acopno is turned into a string and
                    // compared with the Hashtable value's text: 123 matches "123" but not "0123".
                    if (result.acopno.ToString().Equals(itemCollection["PROC_ACOPNO"].ToString()) 
                        && result.acopseq.ToString().Equals(itemCollection["PROC_ACOPSEQ"].ToString()))
                    {
                        AccountT Acc = new AccountT();

                        Acc.Acopno = result.acopno.ToString();
                        Acc.Acopseq = result.acopseq.ToString();
                        Acc.AccountName = result.acNm.ToString();

                        retAccountCollection.Add(Acc);
                        break;
                    }
                }
            }
            return retAccountCollection;
        }



        #endregion

        #region 엑셀출력
        #region 스타일유형
        /// <summary>
        /// These string keys are matched by the ExcelWrite switches: the align keys set Alignment,
        /// and the conversion keys set Type (stringToNumber also sets Format).
        /// </summary>
        public class ExcelStyleType
        {
            public const string alignLeft = "alignLeft";            // 좌정렬
            public const string alignCenter = "alignCenter";        // 가운데 정렬
            public const string alignRight = "alignRight";          // 우측정렬
            public const string stringToNumber = "stringToNumber";  // 텍스트를 숫자로(00,000,000)포멧해서보여줌
            public const string numberToString = "numberToString";  // 숫자을 텍스트로
            /// <summary>
            /// This key sets the Double field type.
            /// </summary>
            public const string stringToDouble = "stringToDouble";  // 텍스트를 숫자로(#,###,###.###) 포멧해서보여줌

            public const string excelHeader = "excelHeader";        // 엑셀의 헤더
            public const string excelTitle = "excelTitle";          // 엑셀의 제목



        }
        #endregion

        /// <summary>
        /// 엑셀출력 기본형
        /// </summary>
        /// <param name="dataGrid">그리드</param>
        /// <param name="type">VO 타입지정</param>
        /// <param name="fileName">파일명</param>
        public static void ExcelWrite(JALDETRODataGrid dataGrid, Type type, string fileName)
        {
            // Passing no field names and an empty style sends the style switch to default, so
            // every field keeps FileProcessor's own style. The file name changes only when
            // fileName is non-empty.
            ExcelWrite(dataGrid, type, new string[0], "", fileName);
        }
        /// <summary>
        /// 종류에 따라 변경
        /// </summary>
        /// <param name="dataGrid">그리드</param>
        /// <param name="type">VO 타입지정</param>
        /// <param name="fileName">파일명</param>
        /// <param name="fieldName">styleType이 배열 일경우 필요함</param>
        public static void ExcelWrite(JALDETRODataGrid dataGrid, Type type, string[] fieldName, string styleType, string fileName)
        {
            // FileProcessor wraps the grid through FileExportImport and takes the VO type. Its
            // ExcelExportFields indexer is keyed by field name, so every entry of fieldName must
            // be a name it knows.
            FileProcessor fileProcessor = new FileProcessor(new FileExportImport(dataGrid), type);

            // fileName must not be null, since Equals is called on it; an empty string keeps
            // FileProcessor's default name.
            if (!fileName.Equals(""))
            {
                fileProcessor.FileName = fileName;
            }

            JALDETROExcelExportFieldStyle eStyle;

            // One style key is applied to every listed field. An unrecognised key, or an empty
            // fieldName array, changes nothing before export.
            switch (styleType)
            {
                #region 정렬지정
                case ExcelStyleType.alignLeft:  // 좌정렬      
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        eStyle = fileProcessor.ExcelExportFields[fieldName[i]];
                        eStyle.Alignment = JALDETROExcelExportFieldAlignment.Left;                        

                    }
                    break;
                case ExcelStyleType.alignCenter:    // 가운데
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        eStyle = fileProcessor.ExcelExportFields[fieldName[i]];
                        eStyle.Alignment = JALDETROExcelExportFieldAlignment.Center;
                    }
                    break;
                case ExcelStyleType.alignRight:     // 우측정렬
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        eStyle = fileProcessor.ExcelExportFields[fieldName[i]];
                        eStyle.Alignment = JALDETROExcelExportFieldAlignment.Right;
                    }
                    break;
                #endregion
                #region 스타일지정
                // This case sets both Type and Format, while stringToDouble changes only Type.
                case ExcelStyleType.stringToNumber: // 텍스트를 숫자로(00,000,000)포멧해서보여줌
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        eStyle = fileProcessor.ExcelExportFields[fieldName[i]];
                        eStyle.Type = JALDETROExcelExportFieldType.Number;
                        eStyle.Format = JALDETROExcelExportFieldFormat.NumberDefault;
                    }
                    break;
                case ExcelStyleType.numberToString: //숫자을 텍스트로
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        eStyle = fileProcessor.ExcelExportFields[fieldName[i]];
                        eStyle.Type = JALDETROExcelExportFieldType.Custom;
                    }
                    break;
                case ExcelStyleType.stringToDouble: //텍스트를 숫자로(#,###,###.###) 포멧해서보여줌
                    for (int i = 0; i < fieldName.Length; i++)
                    {
                        eStyle = fileProcessor.ExcelExportFields[fieldName[i]];
                        eStyle.Type = JALDETROExcelExportFieldType.Double;
                    }
                    break;

                #endregion
                default:
                    break;
            }

            // The result of WriteExcel picks the alert shown over the grid; any other result value
            // shows nothing.
            switch (fileProcessor.WriteExcel())
            {
                case FileProcessorResult.CompleteSuccess:
                    JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 완료되었습니다.");
                    break;
                case FileProcessorResult.Cancel:
                    JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 취소되었습니다.");
                    break;
                case FileProcessorResult.CompleteFailed:
                    JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 실패하였습니다.");                    
                    break;
                default: break;
            }
        }
        /// <summary>
        /// 종류에 따라 변경
        /// </summary>
        /// <param name="dataGrid">그리드</param>
        /// <param name="type">VO 타입지정</param>
        /// <param name="fileName">파일명</param>
        /// <param name="fieldName">styleType이 배열 일경우 필요함</param>
        /// <param name="styleType">해당 필드의 스타일이 변경될수 있으므로 배열로 set 해준다</param>
        public static void ExcelWrite(JALDETRODataGrid dataGrid, Type type, string[] fieldName, string[] styleType, string fileName)
        {
            // Here fieldName[i] is paired with styleType[i]. When the counts differ, an alert is
            // shown and nothing is exported.
            if (fieldName.Length != styleType.Length)
                JaldetroMessageBox.Show(dataGrid, Options.Alert, "필드명의 갯수와 스타일의 갯수가 일치하지 않습니다.");
            else
            {
                FileProcessor fileProcessor = new FileProcessor(new FileExportImport(dataGrid), type);

                if (!fileName.Equals(""))
                {
                    fileProcessor.FileName = fileName;
                }
                // Styles are chosen field by field: an unknown key at position i leaves that field
                // as it is, while the other pairs still apply.
                for (int i = 0; i < fieldName.Length; i++)
                {
                    JALDETROExcelExportFieldStyle eStyle = fileProcessor.ExcelExportFields[fieldName[i]];
                    switch (styleType[i])
                    {
                        #region 정렬지정
                        case ExcelStyleType.alignLeft:  // 좌정렬      
                            eStyle.Alignment = JALDETROExcelExportFieldAlignment.Left;
                            break;
                        case ExcelStyleType.alignCenter:    // 가운데
                            eStyle.Alignment = JALDETROExcelExportFieldAlignment.Center;
                            break;
                        case ExcelStyleType.alignRight:     // 우측정렬
                            eStyle.Alignment = JALDETROExcelExportFieldAlignment.Right;
                            break;
                        #endregion
                        #region 스타일지정
                        case ExcelStyleType.stringToNumber: // 텍스트를 숫자로(00,000,000)포멧해서보여줌
                            eStyle.Type = JALDETROExcelExportFieldType.Number;
                            eStyle.Format = JALDETROExcelExportFieldFormat.NumberDefault;
                            break;
                        case ExcelStyleType.numberToString: //숫자을 텍스트로
                            eStyle.Type = JALDETROExcelExportFieldType.Custom;
                            break;
                        case ExcelStyleType.stringToDouble: //텍스트를 숫자로(#,###,###.###) 포멧해서보여줌
                            eStyle.Type = JALDETROExcelExportFieldType.Double;
                            break;
                        #endregion
                        default:
                            break;
                    }                   
                    
                }

                switch (fileProcessor.WriteExcel())
                {
                    case FileProcessorResult.CompleteSuccess:
                        JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 완료되었습니다.");
                        break;
                    case FileProcessorResult.Cancel:
                        JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 취소되었습니다.");
                        break;
                    case FileProcessorResult.CompleteFailed:
                        JaldetroMessageBox.Show(dataGrid, Options.Alert, "엑셀 다운로드 작업이 실패하였습니다.");
                        break;
                    default: break;
                }
            }
        }

        #endregion
        #region 그리드 일반정렬
        public class SortType
        {
            public const string sortInteger = "integer";
            public const string sortString = "string";
            public const string sortAcno = "acno";

        }
        /// <summary>
        /// Orders cell values by number rather than by text. Values that
        /// BRMStringUtil.IsObjeftEmptyOrNull reports as empty or null count as "0", and each side
        /// goes through BRMStringUtil.GetIntegerAndChar with "-." before decimal.Parse.
        /// </summary>
        public class RedmSortComparer : IComparer
        {
            int IComparer.Compare(object x, object y)
            {
                string sx = BRMStringUtil.IsObjeftEmptyOrNull(x) ? "0" : x.ToString();
                string sy = BRMStringUtil.IsObjeftEmptyOrNull(y) ? "0" : y.ToString();
                // If the filtered text is not a valid decimal, decimal.Parse throws while the grid
                // sorts. The result is 1, -1 or 0 from the comparison of the two parsed values.
                if (decimal.Parse(BRMStringUtil.GetIntegerAndChar(sx, "-.")) > decimal.Parse(BRMStringUtil.GetIntegerAndChar(sy, "-.")))
                {
                    return 1;

                }
                else if (decimal.Parse(BRMStringUtil.GetIntegerAndChar(sx, "-.")) < decimal.Parse(BRMStringUtil.GetIntegerAndChar(sy, "-.")))
                {
                    return -1;

                }
                else
                {
                    return 0;


                }

            }
        }
        /// <summary>
        /// The counts of names and types must match; otherwise an error alert is shown and no
        /// comparer is set.
        /// </summary>
        public static void RedmSortCompare(JALDETRODataGrid dataGrid, string[] fieldName, string[] fieldType)
        {
            if (fieldName.Length != fieldType.Length)
            {
                JaldetroMessageBox.Show(dataGrid, Options.Alert, "정렬에 필요한 필드명과 스타일의 갯수가 일치하지 않습니다.", MessageBoxType.Error);
            }
            else
            {
                // Only the first FieldLayout is changed, and each fieldName must exist in its
                // Fields collection.
                FieldLayout currentFieldLayout = dataGrid.FieldLayouts[0];


                for (int i = 0; i < fieldName.Length; i++)
                {
                    switch (fieldType[i].ToString())
                    {
                        case SortType.sortInteger:
                            currentFieldLayout.Fields[fieldName[i]].Settings.SortComparer = new RedmSortComparer();
                            break;
                        // sortString, like any unknown type key, leaves the field's existing
                        // comparer in place.
                        case SortType.sortString:
                            break;
                        case SortType.sortAcno:
                            currentFieldLayout.Fields[fieldName[i]].Settings.SortComparer = new JALDETROAccountSortComparer();
                            break;
                        default: break;
                    }

                }



            }
        }
        #endregion
        #region 그리드 DTP
        /// <summary>
        /// Returns "" for a null picker. Otherwise it returns SelectedText when that is longer than
        /// two characters, and the T0 job date from JALDETRODateUtil when it is not, so a blank
        /// picker still gives a date string.
        /// </summary>
        public static string GridDateTimeSetting(JALDETRODateTimePicker dtp)
        {
            string sDay = "";
            if (dtp != null)
            {
                if (dtp.SelectedText.Length > 2)
                {
                    sDay = dtp.SelectedText;
                }
                else
                {
                    sDay = JALDETRODateUtil.GetCurrentJobDateString(JobDate.T0);
                }
            }
            return sDay;
        }
        #endregion
        #region 메세지창 표시
        public class MessageType
        {
            public const string uploadError = "uploadError";

        }
        /// <summary>
        /// Only MessageType.uploadError shows an alert; any other string is ignored.
        /// </summary>
        public static void MessageView(DependencyObject view, string str)
        {
            switch (str)
            {
                case MessageType.uploadError:
                    JaldetroMessageBox.Show(view, Options.Alert, "파일레이아웃 에러입니다.\n\n파일을 확인해주시기 바랍니다.");
                    break;
                default: break;
            }

        }
        #endregion

    }

}
