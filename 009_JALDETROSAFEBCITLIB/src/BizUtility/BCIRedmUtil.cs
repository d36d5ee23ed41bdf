/*
 * Static helpers for screen views and their grids; nothing is shared between calls, and each
 * method works only on the view, grid, control or values passed in. The search-view methods find
 * named controls in a view, relabel them and reorder their grid rows by user type. The rows are
 * matched by name convention, "sct" + name and "txt" + name + "Account". Other helpers pick a text
 * file, build timestamped file names and tooltip strings, and look up an account name through a
 * web service. The Excel overloads configure a FileProcessor per field and report the result in a
 * message box; the sort method attaches comparers to grid fields.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Editors;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Multilingual;

using JALDETRO.SAFE.BCI.TLIB.Utility;

namespace JALDETRO.SAFE.BCI.TLIB.BizUtility 
{
    /// <summary>
    /// Redm공통 Utility
    /// </summary>
    public class BCIRedmUtil
    {

        #region 공통조회
        /// <summary>
        /// 공통조회 보여주기 (기관 or 업체 or 신용판매사 or 수탁자)
        /// </summary>
        public static void CommonSearchView(FrameworkElement ue, string userType)
        {
            // FindName returns null when no element has that name, so each control is relabelled
            // only if the view has it; userType is not read in this method.
            if (ue.FindName("txtMngcoAccount") != null)
            {
                // The cast throws InvalidCastException if the element named txtMngcoAccount is not
                // an AccountSearchControl.
                AccountSearchControl asc = (AccountSearchControl)ue.FindName("txtMngcoAccount");
                // Both controls get the same code and name captions, the ones used again at the
                // Trusco block.
                asc.CodeTitle = "기관코드";
                asc.NameTitle = "기관명";
            }
            if (ue.FindName("txtTruscoAccount") != null)
            {
                AccountSearchControl asc = (AccountSearchControl)ue.FindName("txtTruscoAccount");
                asc.CodeTitle = "기관코드";
                asc.NameTitle = "기관명";
            }
        }

        /// <summary>
        /// 사용자유형에 따른 공통조회 위치 재조정
        /// </summary>
        public static void RedrawSearchView(FrameworkElement ue, string userType, ArrayList apName)
        {
            // Maps each search name to its grid row; step 1 seeds the row with the name's index in
            // apName, so the first name starts on row 0.
            Hashtable itemCollection = new Hashtable();

            // 1. Hashtable에 공통조회명과 디폴트 위치를 담는다.
            for (int i = 0; i < apName.Count; i++)
            {
                // Hashtable.Add throws ArgumentException on a duplicate key, so apName must hold
                // distinct names.
                itemCollection.Add(apName[i].ToString(), i);
            }

            // 2. 사용자유형에 따라서 Hashtable의 위치를 재조정한다.
            for (int i = 0; i < apName.Count; i++)
            {
                // Only the name sitting on row 0 is handled; since rows start equal to indexes
                // this is apName[0], and the break at the end of this block ends the loop after
                // it.
                if (itemCollection[apName[i].ToString()].ToString() == "0")
                {
                    // Mngco and BizAgent users both bring the first name starting with "Mngco" to
                    // row 0. Example: apName {"Sellco","Mngco","Trusco"} with userType Mngco gives
                    // Sellco row 1, Mngco row 0, Trusco row 2.
                    if (userType.Equals(UserType.Mngco) || userType.Equals(UserType.BizAgent))
                    {
                        for (int j = 0; j < apName.Count; j++)
                        {
                            // The length check keeps Substring from throwing
                            // ArgumentOutOfRangeException on names shorter than the prefix.
                            if ((apName[j].ToString().Length >= 5) && apName[j].ToString().Substring(0, 5).Equals("Mngco"))
                            {
                                // These two assignments swap rows: the row-0 name takes the
                                // matching name's row and the match takes row 0. If the match is
                                // the row-0 name itself, nothing changes.
                                itemCollection[apName[i]] = itemCollection[apName[j]];
                                itemCollection[apName[j]] = 0;
                                // Stops at the first name with the prefix, so later names with the
                                // same prefix keep their rows.
                                break;
                            }
                        }
                    }
                    else if (userType.Equals(UserType.Sellco))
                    {
                        for (int j = 0; j < apName.Count; j++)
                        {
                            // Same swap using the six-character prefix "Sellco"; a name beginning
                            // "AssiSellco" does not match here because its first six characters
                            // differ.
                            if (apName[j].ToString().Length >= 6 && apName[j].ToString().Substring(0, 6).Equals("Sellco"))
                            {
                                itemCollection[apName[i]] = itemCollection[apName[j]];
                                itemCollection[apName[j]] = 0;
                                break;
                            }
                        }
                    }
                    else if (userType.Equals(UserType.AssiSellco))
                    {
                        for (int j = 0; j < apName.Count; j++)
                        {
                            // The prefix "AssiSellco" is ten characters, matching the length
                            // guard.
                            if (apName[j].ToString().Length >= 10 && apName[j].ToString().Substring(0, 10).Equals("AssiSellco"))
                            {
                                itemCollection[apName[i]] = itemCollection[apName[j]];
                                itemCollection[apName[j]] = 0;
                                break;
                            }
                        }
                    }
                    else if (userType.Equals(UserType.Trusco))
                    {
                        for (int j = 0; j < apName.Count; j++)
                        {
                            // Same swap for Trusco users using the six-character prefix "Trusco".
                            if ((apName[j].ToString().Length >= 6) && apName[j].ToString().Substring(0, 6).Equals("Trusco"))
                            {
                                itemCollection[apName[i]] = itemCollection[apName[j]];
                                itemCollection[apName[j]] = 0;
                                break;
                            }
                        }
                    }
                    else if (userType.Equals(UserType.Biznm))
                    {
                        for (int j = 0; j < apName.Count; j++)
                        {
                            // Same swap for Biznm users using the five-character prefix "Biznm".
                            if ((apName[j].ToString().Length >= 5) && apName[j].ToString().Substring(0, 5).Equals("Biznm"))
                            {
                                itemCollection[apName[i]] = itemCollection[apName[j]];
                                itemCollection[apName[j]] = 0;
                                break;
                            }
                        }
                    }
                    // The loop exits here even when userType matched none of the branches, in
                    // which case every name keeps its default row.
                    break;
                }
            }

            // 3. Hashtable에 따라서 공통조회 TextBox의 Row를 재조정한다.
            for (int i = 0; i < apName.Count; i++)
            {
                // Each name moves two optional elements to its row. Example: "Mngco" moves
                // sctMngco and txtMngcoAccount, the second being the control CommonSearchView
                // relabels. Missing elements are skipped.
                if (ue.FindName("sct" + apName[i].ToString()) != null)
                    Grid.SetRow(ue.FindName("sct" + apName[i].ToString()) as UIElement, int.Parse(itemCollection[apName[i]].ToString()));

                if (ue.FindName("txt" + apName[i].ToString() + "Account") != null)
                    Grid.SetRow(ue.FindName("txt" + apName[i].ToString() + "Account") as UIElement, int.Parse(itemCollection[apName[i]].ToString()));
            }
        }
        #endregion

        #region 파일처리

        /// <summary>
        /// 업로드 파일만 지정
        /// </summary>
        /// <returns>파일경로</returns>
        public static string OpenTextFile()
        {
            // WPF OpenFileDialog from Microsoft.Win32, filtered to .txt files only.
            OpenFileDialog  openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Data Sources (*.txt)|*.txt";
            // Stays empty when the dialog is cancelled or closed, so callers get "" rather than a
            // path in that case.
            string filePath = "";
            // ShowDialog returns bool?, and comparing with true treats both false and null as no
            // selection.
            if (openFileDialog.ShowDialog() == true)
            {
                filePath = openFileDialog.FileName;
            }
            
            return filePath;
        }
        #endregion

        #region 파일처리 타이틀지정
        /// <summary>
        /// 파일처리 타이틀지정
        /// </summary>
        /// <param name="ue">작업뷰</param>
        /// <returns>파일이름</returns>
        public static string FileProcessTitle(FrameworkElement ue)
        {
            // ue.DataContext must be a TaskView or the cast throws. The name is the activate code,
            // "_", then 14 digits from year to second, so two calls in the same second yield the
            // same name.
            return JALDETROUserInfoUtil.GetActivateCode((TaskView)ue.DataContext) + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
        }
        #endregion

        #region 파일처리 타이틀지정(String)
        /// <summary>
        /// 파일처리 타이틀지정
        /// </summary>
        /// <param name="str">작업코드</param>
        /// <returns>파일이름</returns>
        public static string FileProcessTitle(string str)
        {
            // Same format as the view overload, but with the caller's code in front of the
            // timestamp.
            return str + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        #endregion

        #region 그리드 필드 툴팁 재지정
        /// <summary>
        /// 그리드 필드 툴팁을 재지정
        /// </summary>
        /// <param name="str1">필드설명</param>
        /// <param name="str2">필드명</param>
        /// <returns>필드 툴팁</returns>
        public static string GridFieldToolTip(string str1, string str2)
        {
            string fieldToolTip;
            // Example: ("Account no", "ACNO") gives " (Account no)  ACNO ", with a leading space,
            // two spaces after the parenthesis and a trailing space.
            fieldToolTip = " (" + str1 + ")  " + str2 + " ";
            return fieldToolTip;
        }
        #endregion

        #region 계좌명
        /// <summary>
        /// 계좌번호로 계좌정보 얻어오기
        /// </summary>
        /// <param name="itemCollection">계좌 Hashtable</param>
        /// <returns>계좌번호,계좌명 담겨진 AccountTCollection 객체</returns>
        public static AccountTCollection AccountInfo(Hashtable itemCollection)
        {
            // Returned empty when no result row matches the requested account number and sequence.
            AccountTCollection helper = new AccountTCollection();

            JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO ws = new JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchCondiVO();
            // The Hashtable must hold PROC_ACOPNO, PROC_ACOPSEQ, SVC_CD and SVC_ROLE_CD. A missing
            // key gives null and ToString throws, and PROC_ACOPNO must parse as an int or
            // int.Parse throws FormatException.
            ws.acopno           = int.Parse(itemCollection["PROC_ACOPNO"].ToString());
            ws.acopseq          = itemCollection["PROC_ACOPSEQ"].ToString();
            ws.svcCdArrang      = new string[] { itemCollection["SVC_CD"].ToString() };
            ws.svcRoleCd        = new string[] { itemCollection["SVC_ROLE_CD"].ToString() };
            ws.schResultUnitTpcd = "1";
            ws.tmnStopAcSchYn   = "N";

            // The proxy sits in a using block so it is disposed once the single call and the loop
            // finish.
            using (JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient f = JALDETRO.UIFramework.Communication.EndpointFactory.GetProxy<JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.COMNCustBrCmmInfoSchWSPortTypeClient>("COMN.CustBrCmmInfoSchWS"))
            {
                JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchResultVO[] result = f.retrieveCmmUbSvcAcByAcList(ws);

                foreach (JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS.CmmUbSvcAcByAcListSchResultVO item in result)
                {

                    // Matches are found by comparing string forms of number and sequence with the
                    // inputs; the break keeps only the first, so the collection holds at most one
                    // AccountT.
                    if (item.acopno.ToString().Equals(itemCollection["PROC_ACOPNO"].ToString()) && item.acopseq.ToString().Equals(itemCollection["PROC_ACOPSEQ"].ToString()))
                    {
                        AccountT vo = new AccountT();
                        vo.Acopno = item.acopno.ToString();
                        vo.Acopseq = item.acopseq.ToString();
                        vo.AccountName = item.acNm.ToString();
                        helper.Add(vo);

                        break;
                    }
                }
            }
            return helper;
        }
        #endregion

        #region 엑셀처리
        /// <summary>
        /// 엑셀처리
        /// </summary>
        /// <param name="dataGrid">그리드</param>
        /// <param name="type">그리드와 연결되는 VO클래스 타입</param>
        ///<param name="fileName">파일명</param>
        public static void ExcelWrite(JALDETRODataGrid dataGrid, Type type, string fileName)
        {
            // With no field names and an empty style, the general overload applies no styles, and
            // the empty file name keeps the processor's default name.
            string[] fieldName = new string[] { };
            ExcelWrite(dataGrid, type, fieldName, "", fileName);
        }

        /// <summary>
        /// 엑셀처리 - 필드명과 스타일을 선택
        /// </summary>
        /// <param name="type">그리드와 연결되는 VO클래스 타입 (ex typeof(VO)</param>
        /// <param name="fieldName">엑셀에 쓰여질 VO클래스의 필드명들 (ex {"name","age","ssn"}</param>
        /// <param name="styleType">엑셀에 쓰여질 VO클래스의 필드속성 (ex "alignCenter")</param>
        /// <param name="fileName">파일명</param>
        public static void ExcelWrite(JALDETRODataGrid dataGrid, Type type, string[] fieldName, string styleType, string fileName)
        {
            //기본형태의 VO Type으로 Excel Export
            FileProcessor processor = new FileProcessor(new FileExportImport(dataGrid), type);

            //FileName변경
             if (!fileName.Equals(""))
                {
                    // An empty fileName keeps the processor's default name; a null fileName throws
                    // NullReferenceException on Equals.
                    processor.FileName = fileName;
                }

                // One style is applied to every listed field. Any styleType that matches no case,
                // including "", leaves all fields at their defaults.
                switch (styleType)
                {
                    case "alignLeft":
                        for (int i = 0; i < fieldName.Length; ++i)
                        {
                            JALDETROExcelExportFieldStyle style = processor.ExcelExportFields[fieldName[i]];
                            style.Alignment = JALDETROExcelExportFieldAlignment.Left;
                        }
                        break;
                    case "alignCenter":
                        for (int i = 0; i < fieldName.Length; ++i)
                        {
                            JALDETROExcelExportFieldStyle style = processor.ExcelExportFields[fieldName[i]];
                            style.Alignment = JALDETROExcelExportFieldAlignment.Center;
                        }

                        break;
                    case "alignRight":
                        for (int i = 0; i < fieldName.Length; ++i)
                        {
                            JALDETROExcelExportFieldStyle style = processor.ExcelExportFields[fieldName[i]];
                            style.Alignment = JALDETROExcelExportFieldAlignment.Right;
                        }

                        break;
                    // stringToNumber sets both a Double type and Numeric format, whereas
                    // stringToDouble below sets only the type and numberToString only switches the
                    // type to String.
                    case "stringToNumber":
                        for (int i = 0; i < fieldName.Length; ++i)
                        {
                            JALDETROExcelExportFieldStyle style = processor.ExcelExportFields[fieldName[i]];
                            style.Type = JALDETROExcelExportFieldType.Double;
                            style.Format = JALDETROExcelExportFieldFormat.Numeric;
                        }

                        break;
                    case "numberToString":
                        for (int i = 0; i < fieldName.Length; ++i)
                        {
                            JALDETROExcelExportFieldStyle style = processor.ExcelExportFields[fieldName[i]];
                            style.Type = JALDETROExcelExportFieldType.String;
                        }

                        break;
                    case "stringToDouble":
                        for (int i = 0; i < fieldName.Length; ++i)
                        {
                            JALDETROExcelExportFieldStyle style = processor.ExcelExportFields[fieldName[i]];
                            style.Type = JALDETROExcelExportFieldType.Double;
                        }

                        break;
                    default:
                        break;
                }

                // The write runs after all styles are set; Success, Cancel and Error each show
                // their own message box, and any other result shows none.
                switch (processor.WriteExcel())
                {
                    case FileProcessorResult.Success:
                        JaldetroMessageBox.Show(dataGrid, Options.OK, "엑셀 다운로드 작업이 완료되었습니다.");
                        break;
                    case FileProcessorResult.Cancel:
                        JaldetroMessageBox.Show(dataGrid, Options.OK, "엑셀 다운로드 작업이 취소되었습니다.");
                        break;
                    case FileProcessorResult.Error:
                        JaldetroMessageBox.Show(dataGrid, Options.OK, "엑셀 다운로드 작업이 실패하였습니다.");
                        break;
                }
        }

        /// <summary>
        /// 엑셀처리 - 필드명과 스타일을 선택 - 멀티필드
        /// </summary>
        /// <param name="type">그리드와 연결되는 VO클래스 타입 (ex typeof(VO)</param>
        /// <param name="fieldName">엑셀에 쓰여질 VO클래스의 필드명들 (ex {"name","age","ssn"}</param>
        /// <param name="styleType">엑셀에 쓰여질 VO클래스의 필드속성들 (ex new [] {"alignCenter","stringToNumber","numberToString"}</param>
        /// <param name="fileName">파일명</param>
        public static void ExcelWrite(JALDETRODataGrid dataGrid, Type type, string[] fieldName, string[] styleType, string fileName)
        {
            // Names and styles pair by position, fieldName[i] taking styleType[i]; on a length
            // mismatch a message is shown and no export happens.
            if(fieldName.Length != styleType.Length)
            {
                JaldetroMessageBox.Show(dataGrid, Options.OK, "필드명의 갯수와 스타일의 갯수가 일치하지 않습니다.");
                return;
            }

            //기본형태의 VO Type으로 Excel Export
            FileProcessor processor = new FileProcessor(new FileExportImport(dataGrid), type);

            //FileName변경
                if (!fileName.Equals(""))
                {
                    processor.FileName = fileName;
                }
            // Unlike the single-style overload, each field may get a different style, and a name
            // can appear twice to receive both an alignment and a type.
            for (int i = 0; i < fieldName.Length; i++)
            {
                JALDETROExcelExportFieldStyle style = processor.ExcelExportFields[fieldName[i]];
                // There is no default case, so an unrecognised style leaves that field unchanged.
                switch (styleType[i])
                {
                    case "alignLeft":
                            style.Alignment = JALDETROExcelExportFieldAlignment.Left;
                        break;
                    case "alignCenter":
                            style.Alignment = JALDETROExcelExportFieldAlignment.Center;
                        break;
                    case "alignRight":
                            style.Alignment = JALDETROExcelExportFieldAlignment.Right;
                        break;
                    case "stringToNumber":
                            style.Type = JALDETROExcelExportFieldType.Double;
                            style.Format = JALDETROExcelExportFieldFormat.Numeric;
                        break;
                    case "numberToString":
                            style.Type = JALDETROExcelExportFieldType.String;
                        break;
                    case "stringToDouble":
                            style.Type = JALDETROExcelExportFieldType.Double;
                        break;
                }
            }

            // Same outcome messages as the single-style overload.
            switch (processor.WriteExcel())
            {
                case FileProcessorResult.Success:
                    JaldetroMessageBox.Show(dataGrid, Options.OK, "엑셀 다운로드 작업이 완료되었습니다.");
                    break;
                case FileProcessorResult.Cancel:
                    JaldetroMessageBox.Show(dataGrid, Options.OK, "엑셀 다운로드 작업이 취소되었습니다.");
                    break;
                case FileProcessorResult.Error:
                    JaldetroMessageBox.Show(dataGrid, Options.OK, "엑셀 다운로드 작업이 실패하였습니다.");
                    break;
            }
        }

        /// <summary>
        /// 엑셀 헤더 스타일속성
        /// </summary>
        public class ExcelStyleType
        {
            /// <summary>
            /// These values equal the case labels in the ExcelWrite overloads; excelHeader and
            /// excelTitle match no case there, so passing them as a style changes nothing.
            /// </summary>
            public const string alignLeft = "alignLeft";
            public const string alignCenter = "alignCenter";
            public const string alignRight = "alignRight";
            public const string stringToNumber = "stringToNumber";
            public const string numberToString = "numberToString";
            public const string stringToDouble = "stringToDouble";

            public const string excelHeader = "excelHeader";
            public const string excelTitle = "excelTitle";
        }
        #endregion

        #region 정렬 (RedmSortComparer)
        /// <summary>
        /// 정렬 (RedmSortComparer)
        /// </summary>
        /// <param name="dataGrid">그리드</param>
        /// <param name="fieldName">정렬시킬 필드명</param>
        /// <param name="fieldType">정렬시킬 필드타입</param>
        public static void RedmSortCompare(JALDETRODataGrid dataGrid, string[] fieldName, string[] fieldType)
        {
            // Names and types pair by position; on a mismatch an error message is shown and no
            // comparer is set.
            if (fieldName.Length != fieldType.Length)
            {
                JaldetroMessageBox.Show(dataGrid, Options.OK, "정렬에 필요한 필드명과 스타일의 갯수가 일치하지 않습니다.", MessageBoxType.Error);
                return;
            }

            // Only the grid's first field layout is changed, so fields in other layouts keep their
            // sorting.
            FieldLayout fl = dataGrid.FieldLayouts[0];
                for (int i = 0; i < fieldName.Length; i++)
                {
                    // sortInteger gets RedmSortComparer and sortAcno gets
                    // JALDETROAccountSortComparer. sortString and any unknown type leave the
                    // field's existing comparer in place.
                    switch (fieldType[i].ToString())
                    {
                        case SortType.sortInteger:
                            fl.Fields[fieldName[i]].Settings.SortComparer = new RedmSortComparer();
                            break;
                        case SortType.sortString:
                        break;
                        case SortType.sortAcno:
                            fl.Fields[fieldName[i]].Settings.SortComparer = new JALDETROAccountSortComparer();
                            break;
                    }
                }
        }

        /// <summary>
        /// RedmSortComparer
        /// </summary>
        public class RedmSortComparer : System.Collections.IComparer
        {
            int System.Collections.IComparer.Compare(object x, object y)
            {
                // Null or empty cells compare as "0", so they sort with zero values.
                string xx = BCIStringUtil.IsObjeftEmptyOrNull(x) ? "0" : x.ToString();
                string yy = BCIStringUtil.IsObjeftEmptyOrNull(y) ? "0" : y.ToString();

                // Both values pass through GetIntegerAndChar with "-." and then decimal.Parse,
                // which throws FormatException if the text is not a number. The result is 1, -1 or
                // 0 as IComparer expects.
                if (decimal.Parse(BCIStringUtil.GetIntegerAndChar(xx, "-.")) > decimal.Parse(BCIStringUtil.GetIntegerAndChar(yy, "-.")))
                {
                    return 1;
                }
                else if (decimal.Parse(BCIStringUtil.GetIntegerAndChar(xx, "-.")) < decimal.Parse(BCIStringUtil.GetIntegerAndChar(yy, "-.")))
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
        /// 정렬 타입
        /// </summary>
        public class SortType
        {
            public const string sortInteger = "integer";
            public const string sortString = "string";
            public const string sortAcno = "acno";
        }
        #endregion 정렬 (RedmSortComparer)

        #region 그리드 KSD날짜 컬럼 날짜 기본값
        /// <summary>
        /// 그리드 KSD날짜 컬럼 날짜 기본값
        /// </summary>
        /// <param name="dtp">기본값을 갖기 위한 날짜</param>
        public static string GridDateTimeSetting(JALDETRODateTimePicker dtp) 
        {
            // Returned empty when no picker is given.
            string date = "";
            if (dtp != null)
            {
                // Selected text of two characters or fewer counts as no date, and the current job
                // date string is used instead.
                if (dtp.SelectedText.Length > 2)
                {
                    date = dtp.SelectedText;
                }
                else
                {
                    date = JALDETRODateUtil.GetCurrentJobDateString();
                }
            }
            return date;
        }
        #endregion 그리드 KSD날짜 컬럼 날짜 기본값 

        #region 화면 안내 메세지
        /// <summary>
        /// 화면 안내 메세지
        /// </summary>
        public static void MessageView(DependencyObject view, string str)
        {
            // Only uploadError shows a message; any other value returns without showing anything.
            switch (str)
            {
                case MessageType.uploadError:
                    JaldetroMessageBox.Show(view, Options.OK, "파일레이아웃 에러입니다.\n\n파일을 확인해주시기 바랍니다.");
                    break;
            }
        }

        /// <summary>
        /// 화면 안내 메세지 타입
        /// </summary>
        public class MessageType
        {
            /// <summary>
            /// The one value MessageView handles.
            /// </summary>
            public const string uploadError = "uploadError";
        }
        #endregion 화면 안내 메세지
    } 
}
