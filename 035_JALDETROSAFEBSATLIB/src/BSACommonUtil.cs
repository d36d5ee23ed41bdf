/*
 * Shared helpers for the screens of a WPF desktop application. They bind common-code lists from
 * the framework's ICommonCodeProvider into combo boxes and look up code descriptions, read and
 * write cells and field settings of data grids, and show file open and save dialogs and Excel
 * exports. They also convert numbers and byte-based substrings, adjust department numbers and
 * names taken from the logged-in user's info, and build issuer type display text. Access to common
 * codes always goes through the ServiceLocator property, and the CmmCdBind overloads all end in
 * the string[,] overload. The only instance state is the view field, which the overloads without a
 * TaskView parameter use as the owner of their message boxes, so it must be assigned before those
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Infragistics.Windows.DataPresenter;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using System.Collections;
using Infragistics.Windows.Editors;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.Multilingual.Properties;
using Infragistics.Documents.Excel;
using Infragistics.Windows.DataPresenter.ExcelExporter;
using System.IO;
using JALDETRO.UIFramework.Communication;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Windows;
using System.Reflection;
using Microsoft.Win32;
using System.Windows.Controls.Primitives;
using System.Globalization;

using JALDETRO.UIFramework.UI.Controls.ISMG;
using IssucoSchWS = JALDETRO.UIFramework.UI.Controls.ISMG.IssucoSchWS;

using Microsoft.Practices.ServiceLocation;
using System.ServiceModel.Channels;
using System.ServiceModel;

namespace JALDETRO.SAFE.BSA.TLIB
{
    /// <summary>
    /// Not a static class: the code-lookup methods depend on the instance ServiceLocator property
    /// and the message helpers on the view field. The constants and the department helpers are
    /// static and can be used without an instance.
    /// </summary>
    public class BSACommonUtil
    {
        // 시스템공통 전용계좌원부 : 원화납입(계약입출금)계좌(일반회원)--> 20190910 기준, 개인계좌로 변경
        public static string CONST_ELTSC_BATCH_DT = "20190913";
		public const string CONST_XTRA_ACOPNO = "9900";         // 계좌번호(8),시스템공통의 특별계좌번호('9900')
        public const string CONST_XTRA_ACOPSEQ = "0020";        // 계좌계설일련번호(4),시스템공통의 특별계좌계설일련번호 값은('0020'
        public const string CONST_XTRA_ACCACD = "02";           // 예수금계정코드(11)
        public const string CONST_XTRA_AC_BRONO = "1";          // 직원번호(7)
        public const string CONST_DEPO_WON_AFUND_ACNO = "예시은행 000-000-000000";          // 원화납입용 계좌번호

        #region UserControl에서 활용하던것
        /// <summary>
        /// Owner window for JaldetroMessageBox in ProcExcelDownloadMsg(FileProcessor, string) and
        /// bsaDirectOpen(string). It stays null unless a caller sets it.
        /// </summary>
        public TaskView view = null;
        #endregion

        #region service locator
        /// <summary>
        /// ServiceLocator
        /// </summary>
        public IServiceLocator ServiceLocator
        {
            get
            {
                // The current Application must implement IApplication. Otherwise the property
                // returns null, and CmmCdBind and GetCommonCode, which call GetInstance on the
                // result, throw NullReferenceException.
                IApplication app = System.Windows.Application.Current as IApplication;
                if (app == null)
                {
                    return null;
                }
                else
                {
                    return app.ServiceLocator;
                }
            }
        }
        #endregion

        #region 콤보박스 공통코드 Bind
        /// <summary>
        /// Combobox에 공통코드 가져와서 Bind
        /// </summary>
        /// <param name="cbo"> 콤보박스</param>
        /// <param name="strCmmCd">공통코드ID</param>
        public virtual void CmmCdBind(object obj, string strCmmCd)
        {
            // An empty string means no extra leading item. See the string overload below.
            CmmCdBind(obj, strCmmCd, "");
        }

        /// <summary>
        /// Combobox에 공통코드 가져와서 Bind
        /// </summary>
        /// <param name="cbo">콤보박스</param>
        /// <param name="strCmmCd">공통코드ID</param>
        /// <param name="strAddItem">추가항목</param>
        public virtual void CmmCdBind(object obj, string strCmmCd, string strAddItem)
        {
            string[,] strAddItems = null;
            // Only a non-empty text adds an item. It becomes one row of a two-column array, value
            // "" and text strAddItem, so "All" gives [0,0]="" and [0,1]="All", shown first in the
            // list.
            if (strAddItem != "")
            {
                strAddItems = new string[1, 2];
                strAddItems[0, 0] = "";
                strAddItems[0, 1] = strAddItem;
            }

            CmmCdBind(obj, strCmmCd, strAddItems);
        }

        /// <summary>
        /// Combobox에 공통코드 가져와서 Bind
        /// </summary>
        /// <param name="cbo">콤보박스</param>
        /// <param name="strCmmCd">공통코드ID</param>
        /// <param name="strAddItem">추가항목</param>
        public virtual void CmmCdBind(object obj, string strCmmCd, string[,] strAddItems)
        {
            // The provider is resolved again on every call rather than cached.
            ICommonCodeProvider svc = ServiceLocator.GetInstance<ICommonCodeProvider>();

            IList<CommonCodeT> cmmCdList = svc.GetCode(strCmmCd);

            // For S01_BANK_REP_CD, each CodeValue is normalised through int.Parse, so "005"
            // becomes "5". A non-numeric value throws FormatException here. The CommonCodeT
            // objects returned by GetCode are changed directly.
            if ("S01_BANK_REP_CD".Equals(strCmmCd))
            {
                foreach (CommonCodeT vo in cmmCdList)
                {
                    vo.CodeValue = int.Parse(vo.CodeValue).ToString();
                }
            }

            // When the provider returns an empty list, nothing is bound and no extra items are
            // added, so the control keeps its previous ItemsSource.
            if (cmmCdList.Count > 0)
            {
                if (strAddItems != null)
                {
                    // Extra items are inserted at the top of the same list object before it is
                    // bound.
                    CmmCdAdd(cmmCdList, strAddItems);
                }
                // Only JALDETROComboBox and ComboBoxItemsProvider are handled; any other object is
                // ignored without error. Both display CodeValueDescription and select by
                // CodeValue.
                if (obj is JALDETROComboBox)
                {
                    JALDETROComboBox objCbo = obj as JALDETROComboBox;
                    objCbo.DisplayMemberPath = "CodeValueDescription";
                    objCbo.SelectedValuePath = "CodeValue";
                    objCbo.ItemsSource = cmmCdList;
                }
                else if (obj is ComboBoxItemsProvider)
                {
                    ComboBoxItemsProvider objCbo = obj as ComboBoxItemsProvider;
                    objCbo.DisplayMemberPath = "CodeValueDescription";
                    objCbo.ValuePath = "CodeValue";
                    objCbo.ItemsSource = cmmCdList;
                }
            }
        }

        /// <summary>
        /// 공통코드 Combo에 리스트 추가
        /// </summary>
        /// <param name="cboBrncd"></param>
        private static void CmmCdAdd(IList<CommonCodeT> cmmCdList, string[,] strAddArr)
        {
            // Row i of strAddArr is inserted at index i, so the extra items keep their array order
            // ahead of the original codes. After i inserts, cmmCdList[i] is still the original
            // first code, so every added item copies its CodeID and CodeName from that first code.
            for (int i = 0; i < strAddArr.GetLength(0); i++)
            {
                CommonCodeT tempCode = new CommonCodeT();
                tempCode.CodeID = cmmCdList[i].CodeID;
                tempCode.CodeName = cmmCdList[i].CodeName;
                tempCode.CodeValue = strAddArr[i, 0];
                tempCode.CodeValueDescription = strAddArr[i, 1];

                cmmCdList.Insert(i, tempCode);
            }
        }

        /// <summary>
        /// Combobox 사용하지 않으나 데이터가 User정의 데이터일때.
        /// </summary>
        /// <param name="cbo"></param>
        /// <param name="cdId"></param>
        /// <param name="strAddArr"></param>
        public void CboUserSet(JALDETRO.UIFramework.UI.Controls.JALDETROComboBox cbo, string cdId, string[] strAddArr)
        {
            List<CommonCodeT> cmmCdList = new List<CommonCodeT>();

            // strAddArr holds flat value/text pairs: {"1","Yes","2","No"} gives cnt 2 and the
            // items (1,Yes) and (2,No). An odd trailing element is dropped by the integer
            // division.
            int cnt = strAddArr.Length / 2;

            for (int i = 0; i < cnt; i++)
            {
                CommonCodeT tempCode = new CommonCodeT();
                tempCode.CodeID = cdId;
                tempCode.CodeName = "";
                tempCode.CodeValue = strAddArr[(i * 2)];
                tempCode.CodeValueDescription = strAddArr[(i * 2) + 1];

                cmmCdList.Insert(i, tempCode);
            }

            // An empty pair array leaves the combo box unchanged.
            if (cmmCdList.Count > 0)
            {
                cbo.DisplayMemberPath = "CodeValueDescription";
                cbo.SelectedValuePath = "CodeValue";
                cbo.ItemsSource = cmmCdList;
            }
        }

        /// <summary>
        /// 코드 이름 가져오기 
        /// --AND로 묶은 코드 value 사용할 경우
        /// </summary>
        /// <param name="strCmmCd">공통 코드</param>
        /// <param name="codeId">코드 값</param>
        /// <returns>코드 이름</returns>
        public string GetCodeNm(string strCmmCd, string codeId)
        {
            // Fetches the whole code list for strCmmCd and then searches it. When nothing matches,
            // the code itself is returned.
            IList<CommonCodeT> cmmCdT = GetCommonCode(strCmmCd);

            return GetCodeNm(cmmCdT, codeId);
        }

        /// <summary>
        /// 공통코드 조회하여 COMBO type으로 가져오기
        /// </summary>
        /// <param name="strCmmCd"></param>
        /// <returns></returns>
        public IList<CommonCodeT> GetCommonCode(string strCmmCd)
        {
            ICommonCodeProvider svc = ServiceLocator.GetInstance<ICommonCodeProvider>();

            return svc.GetCode(strCmmCd);
        }

        /// <summary>
        /// comboCbo 리스트에서 코드에 해당하는 이름 가져오기
        /// </summary>
        /// <param name="cmmCdT">가져오고자 하는 코드 리스트</param>
        /// <param name="codeId">코드 값</param>
        /// <returns>코드 이름</returns>
        public string GetCodeNm(IList<CommonCodeT> cmmCdT, string codeId)
        {
            string retCodeValDesc = string.Empty;

            // A null or empty codeId skips the search, and the fallback below then returns that
            // same null or empty value.
            if (!string.IsNullOrEmpty(codeId))
            {
                if (cmmCdT.Count > 0)
                {
                    foreach (CommonCodeT tempCode in cmmCdT)
                    {
                        // Exact, case-sensitive match on CodeValue; the first match wins.
                        if (tempCode.CodeValue.Equals(codeId))
                        {
                            retCodeValDesc = tempCode.CodeValueDescription;
                            break;
                        }
                    }
                }
            }

            // Falls back to the input when no entry matched or the matching description is empty,
            // so a code "X" missing from the list returns "X".
            if (string.IsNullOrEmpty(retCodeValDesc))
            {
                retCodeValDesc = codeId;
            }

            return retCodeValDesc;
        }
        #endregion

        #region 조회조건 화면에 설정
        /// <summary>
        /// 데이터 그리드에서 보이게해야할 필드 arraylist로 초기화 
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="strArr"></param>
        public virtual void SetFieldVisible(JALDETRODataGrid dg, string[] strArr, Visibility flag)
        {
            // Only the first FieldLayout is looked up, so fields of any other layout are left as
            // they are.
            FieldLayout layout = dg.FieldLayouts[0];
            foreach (string strFieldNm in strArr)
            {
                layout.Fields[strFieldNm].Visibility = flag;
            }
        }

        /// <summary>
        /// 데이터 그리드에서 컬럼명 초기화
        /// </summary>
        /// //0번=컬럼명 array : 1번=컬럼명array와 같은 갯수여야...
        /// <param name="dg"></param>
        /// <param name="strArr"></param>
        /// <param name="strLabelArr"></param>
        public virtual void SetFieldLabel(JALDETRODataGrid dg, string[] strArr, string[] strLabelArr)
        {
            // Labels are applied by position. When the two arrays differ in length, no label is
            // changed at all.
            if (strArr.Length == strLabelArr.Length)
            {
                FieldLayout layout = dg.FieldLayouts[0];
                for (int i = 0; i < strArr.Length; i++)
                {
                    layout.Fields[strArr[i]].Label = strLabelArr[i];
                }
            }
        }

        /// <summary>
        /// 데이터 그리드에서 Cell 가져오기
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="row"></param>
        /// <param name="colNm"></param>
        /// <returns></returns>
        public string GetCell(JALDETRODataGrid dg, int row, string colNm)
        {
            string strValue = string.Empty;
            // Three outcomes: a row index at or past Records.Count gives an empty string, a null
            // cell value gives null, and otherwise the value's ToString().
            if (dg.Records.Count > row)
            {
                DataRecord record = dg.Records[row] as DataRecord;
                if (record.Cells[colNm].Value != null)
                {
                    strValue = record.Cells[colNm].Value.ToString();
                }
                else
                {
                    return null;
                }
            }
            return strValue;
        }

        /// <summary>
        /// 데이터 그리드에서 Cell 설정
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="row"></param>
        /// <param name="colNm"></param>
        /// <param name="strValue"></param>
        public void SetCell(JALDETRODataGrid dg, int row, string colNm, string strValue)
        {
            // Rows past the end are ignored. The value is always written as a string, whatever the
            // field's type.
            if (dg.Records.Count > row)
            {
                DataRecord record = dg.Records[row] as DataRecord;
                record.Cells[colNm].Value = strValue;
            }
        }

        /// <summary>
        /// 데이터  그리드 Fieldname 입력한값으로 설정
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="strValue"></param>
        public void SetFields(JALDETRODataGrid dg, string colNm, string strValue)
        {
            // Writes the same value into column colNm of every record, for example to reset a
            // column for the whole grid. The foreach casts each record to DataRecord, which throws
            // InvalidCastException for any other record type.
            if (dg.Records.Count > 0)
            {
                foreach (DataRecord record in dg.Records)
                {
                    record.Cells[colNm].Value = strValue;
                }
            }
        }
        #endregion

        #region 버튼 컨트롤
        /// <summary>
        /// Sets IsEnabled to the same value on each element of the array.
        /// </summary>
        public void ElementEnabled(FrameworkElement[] btnElmt, bool isTF)
        {
            foreach (FrameworkElement btnTemp in btnElmt)
            {
                btnTemp.IsEnabled = isTF;
            }
        }
        #endregion

        #region Grid Auto Check
        public void AutoCheckUnCheck(JALDETRODataGrid dg)
        {

            // Toggles the active record's check state when the active cell is in any column other
            // than checkSelected. Clicks in that column are left to the grid's own checkbox
            // handling.
            Cell aCell = dg.ActiveCell;


            if (aCell != null)
            {
                if (!"checkSelected".Equals(aCell.Field.Name))
                {
                    DataRecord tempRecord = dg.ActiveRecord as DataRecord;
                    foreach (DataRecord cehckedRec in dg.CheckedItems)
                    {
                        // Records are compared by Index, not by reference. A match means the
                        // record is already checked, so it is unchecked and the method returns
                        // before the check below.
                        if (cehckedRec.Index == tempRecord.Index)
                        {
                            JALDETRODataGridUtil.UncheckRecord(dg, tempRecord);
                            return;
                        }
                    }
                    JALDETRODataGridUtil.CheckRecord(dg, tempRecord);
                }
            }

        }
        #endregion
        #region Convert
        public int convertToInt(string stringValue)
        {
            int returnValue = 0;
            // Commas are stripped first, so "1,234" gives 1234. Anything TryParse rejects, such as
            // "12.5" or an overflowing value, gives 0. A null argument throws at Replace.
            Int32.TryParse(stringValue.Replace(",", ""), out returnValue);
            return returnValue;
        }

        public long convertToLong(string stringValue)
        {
            long returnValue = 0;
            // Same rules with the long range: "3,000,000,000" returns 3000000000, where
            // convertToInt would return 0.
            long.TryParse(stringValue.Replace(",", ""), out returnValue);
            return returnValue;
        }
        #endregion

        #region 문자처리 partial
        public string byteSubString(string str, int begin, int end)
        {
            // Cuts by byte position, not by character. str is encoded with Encoding.Default, end
            // bytes starting at begin are copied (end is a length, not an end index), and the
            // slice is decoded as ks_c_5601-1987. For example, begin 2 and end 4 copy bytes 2 to
            // 5. The positions match the text only when the default encoding is that same Korean
            // encoding. begin + end past the byte count throws IndexOutOfRangeException.
            byte[] originByte = Encoding.Default.GetBytes(str);
            byte[] subByte = new byte[end];
            int j = 0;
            for (int i = 0; i < end; i++)
            {
                subByte[j] = originByte[begin + i];
                j++;
            }

            return Encoding.GetEncoding("ks_c_5601-1987").GetString(subByte, 0, j);
        }
        #endregion

        #region ExcelExport
        public void excelExportToExcel2007(JALDETRODataGrid jaldetroDataGrid, WorkbookFormat xlsVer)
        {
            // The user picks the target path first; cancelling the dialog returns without
            // exporting. xlsVer alone decides the workbook format, so it should agree with the
            // extension the user chose.
            string filePath = fileSaveDialog("ExcelFile(*.xls;*.xlsx)|*.xls;*.xlsx");
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }
            DataPresenterExcelExporter expExp = new DataPresenterExcelExporter();
            expExp.Export(jaldetroDataGrid, filePath, xlsVer);
        }
        #endregion

        #region Txt파일 읽어서 List로 가져오기
        /// <summary>
        /// txtFileToList   txt파일 읽어서 List로 가져오기
        /// 텍스트파일명 파라미터
        /// </summary>
        public List<string> txtFileToList(string filePath)
        {
            List<string> lstTR_Rtrigives_Txt = new List<string>();

            // Lines are read with Encoding.Default and their terminators are removed. An empty
            // file gives an empty list.
            using (StreamReader sr = new StreamReader(filePath, System.Text.Encoding.Default))
            {
                string strFileData = string.Empty;

                while ((strFileData = sr.ReadLine()) != null)
                {
                    lstTR_Rtrigives_Txt.Add(strFileData);
                }

                sr.Close();
            }

            return lstTR_Rtrigives_Txt;
        }
        #endregion

        #region 파일 첨부
        /// <summary>
        /// fileOpenDialog 파일업로드
        /// filter : 필터문자열 
        /// 동적필터 생성 필요시  "ExcelFile(*.xls;*.xlsx)|*.xls;*.xlsx|" + "UploadFile(" + "*.txt" + ")|" + "*.txt";
        /// OpenFileDialog 类-->重载方法
        /// </summary>
        public string fileOpenDialog(string filter)
        {
            // Returns the chosen path, or null when the dialog is cancelled or closed, since
            // ShowDialog returns bool? and only true counts. This overload always starts in C:\.
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = filter;
            fdlg.InitialDirectory = @"C:\";

            string fileName = null;
            if (fdlg.ShowDialog() == true)
            {
                fileName = fdlg.FileName;
            }
            return fileName;
        }

        /// <summary>
		/// fileOpenDialog 파일업로드
		/// filter : 필터문자열 
        /// path : 파일경로
		/// 동적필터 생성 필요시  "ExcelFile(*.xls;*.xlsx)|*.xls;*.xlsx|" + "UploadFile(" + "*.txt" + ")|" + "*.txt";
        /// OpenFileDialog 类-->重载方法
		/// </summary>
        public string fileOpenDialog(string filter, string path)
        {
            // Same as the one-argument overload, but the dialog starts in the given directory.
            OpenFileDialog fdlg = new OpenFileDialog();
            fdlg.Filter = filter;
            fdlg.InitialDirectory = path;

            string fileName = null;
            if (fdlg.ShowDialog() == true)
            {
                fileName = fdlg.FileName;
            }
            return fileName;
        }
        #endregion

        #region 파일 다운로드
        /// <summary>
        /// fileSaveDialog File Save 팝업
        /// filter : 필터문자열 
        /// 동적필터 생성 필요시  "ExcelFile(*.xls;*.xlsx)|*.xls;*.xlsx|" + "UploadFile(" + "*.txt" + ")|" + "*.txt";
        /// </summary>
        public string fileSaveDialog(string filter)
        {
            // Returns null on cancel, which is why excelExportToExcel2007 tests the result for
            // null or empty before exporting.
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.Filter = filter;
            fdlg.InitialDirectory = @"C:\";

            string fileName = null;
            if (fdlg.ShowDialog() == true)
            {
                fileName = fdlg.FileName;
            }
            return fileName;
        }
        #endregion

        #region 주식수와 주식가격을 계산
        // 	주식수와 주식 금액 총합 계산후 리턴
        private long[] SharScntAndStkqtyCalc(int[] dnomScnt)
        {
            // 주식수
            long shareScnt = dnomScnt[0] + dnomScnt[1] + dnomScnt[2]
                                + dnomScnt[3] + dnomScnt[4] + dnomScnt[5]
                                + dnomScnt[6] + dnomScnt[7];

            // 주식수 * 5천원  
            long Amt_5 = dnomScnt[0];
            // 주식수 * 만원 
            long Amt_1 = dnomScnt[1] * 5;
            // 주식수 * 5만원 
            long Amt_5_1 = dnomScnt[2] * 10;

            // 주식수 * 50만원 
            long Amt50_5 = dnomScnt[3] * 50;
            // 주식수 * 100만원 
            long Amt100_5 = dnomScnt[4] * 100;
            // 주식수 * 500만원 
            long Amt500_5 = dnomScnt[5] * 500;

            // 주식수 * 1,000만원 
            long Amt1000_5 = dnomScnt[6] * 1000;
            // 주식수 * 1억  
            long Amt1_5_1 = dnomScnt[7] * 10000;

            // 주식 금액 총합
            long stkqty = Amt_5 + Amt_1 + Amt_5_1 + Amt50_5 + Amt100_5 + Amt500_5 + Amt1000_5 + Amt1_5_1;

            // Index 0 is the count summed over all eight slots. Index 1 is the weighted sum with
            // weights 1, 5, 10, 50, 100, 500, 1000 and 10000. For example, counts
            // {2,1,0,0,0,0,0,1} give {4, 2+5+10000 = 10007}. dnomScnt must have at least eight
            // elements.
            long[] result = { shareScnt, stkqty };
            return result;
        }
        #endregion

        #region 여려건 결제승인처리
        public ArrayList CallMgrAprv(TaskView view, string yn)
        {
            ArrayList resultList = null;
            ArrayList paramList = new ArrayList();
            // The yn flag is the popup's only input.
            paramList.Add(yn);  // Y단건
            // 담당자 승인확인 화면 호출.
            DialogParameter dialog = new DialogParameter();
            dialog.Input = paramList;
            dialog.Header = "책임자승인";
            // Both the OK and Cancel buttons are hidden, so the popup must close itself and leave
            // its result in dialog.Output, which is read right after ShowDialog returns.
            dialog.HideOKButton = true;
            dialog.HideCancelButton = true;
            JALDETROPopupUtil.ShowDialog(view, "BCM_TRAC02026D", dialog, PopupSize.Medium);

            object obj = dialog.Output;
            if (obj != null)
            {
                Type typeStr = "".GetType();
                Type typeArrList = paramList.GetType();
                // Only an object whose exact type is ArrayList is returned. A null or any other
                // type, including a subclass, gives null.
                if (obj.GetType() == typeArrList)
                {
                    resultList = (ArrayList)obj;
                }
            }

            return resultList;
        }
        #endregion

        #region 부서코드처리
        public static string Get_DeptNo(TaskView view)
        {
            string deptno = JALDETROUserInfoUtil.GetDeptno(view);
            string sectno = JALDETROUserInfoUtil.GetSectno(view);
            // Starts from the user's department number. For section numbers 310200 and 310100, the
            // section number replaces it, so dept 310000 with sect 310200 gives 310200.
            if ("310200".Equals(sectno) || "310100".Equals(sectno))
            {
                if (!string.IsNullOrEmpty(sectno) && !deptno.Equals(sectno))
                {
                    deptno = sectno;
                }
            }

            // Checked after the section rule, so department 152900 is always reported as 152500.
            if ("152900".Equals(deptno))
            {
                deptno = "152500";
            }
            return deptno;
        }
        public static string Get_DeptNm(TaskView view)
        {
            string deptno = JALDETROUserInfoUtil.GetDeptno(view);
            string deptNm = JALDETROUserInfoUtil.GetDeptNm(view);
            string sectno = JALDETROUserInfoUtil.GetSectno(view);
            string sectNm = JALDETROUserInfoUtil.GetSectNm(view);
            // Unlike Get_DeptNo, this tests the department number (310000 or 310400), not the
            // section number. It takes the section name whenever a different non-empty section
            // exists. So dept 310000 with sect 310300 keeps the number 310000 in Get_DeptNo, while
            // the name here becomes the section's name.
            if ("310000".Equals(deptno) || "310400".Equals(deptno))
            {
                if (!string.IsNullOrEmpty(sectno) && !deptno.Equals(sectno))
                {
                    deptNm = sectNm;
                }
            }
            // Department 152900 gets a fixed name, matching the 152500 number substitution in
            // Get_DeptNo.
            if ("152900".Equals(deptno))
            {
                deptNm = "증권대행팀";
            }
            return deptNm;
        }
        #endregion

        #region bswb2020 날자 체크
        public bool chkDateValidation(string dateFrom, string dateTo)
        {
            bool result = true;
            // Both strings must be exactly yyyyMMdd, or ParseExact throws FormatException. The
            // result is true when dateTo is the same day as dateFrom or later, and false only when
            // dateTo is earlier.
            DateTime d1 = DateTime.ParseExact(dateFrom, "yyyyMMdd", CultureInfo.InvariantCulture);
            DateTime d2 = DateTime.ParseExact(dateTo, "yyyyMMdd", CultureInfo.InvariantCulture);
            int c = d2.CompareTo(d1);
            if (c < 0)
            {
                result = false;
            }
            return result;
        }
        #endregion

        #region 이미지 처리
        /// <summary>
        /// 이미지처리
        /// </summary>
        /// <param name="img"></param>
        /// <param name="fullFilePath"></param>
        public void displayImg(Image img, string fullFilePath)
        {
            // An empty path clears the image. Otherwise the path becomes a relative or absolute
            // Uri loaded into a new BitmapImage, and a malformed path throws UriFormatException
            // from the Uri constructor.
            if (string.IsNullOrEmpty(fullFilePath))
            {
                img.Source = null;
            }
            else
            {
                img.Source = new BitmapImage(new Uri(fullFilePath, UriKind.RelativeOrAbsolute));
            }
        }
        #endregion

        #region 언어분리 작업
        /// <summary>
        /// C# 문자열 왼쪽 채우기
        /// </summary>
        /// <param name="word"></param>
        /// <param name="padChar"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        public string leftPad(string word, char padChar, int maxLength)
        {
            int len = word.Length;
            int diff = maxLength - len;
            // A word already at or over maxLength comes back unchanged. Otherwise padChar is
            // prepended until the length reaches maxLength, so ("42", '0', 5) gives "00042".
            if (diff < 0)
            {
                return word;
            }
            while (word.Length < maxLength)
            {
                word = padChar + word;
            }
            return word;
        }
        #endregion

        #region Value Object 의 데이터를 실제 vo로 넣어주기
        //데이터 전송 진행시 list를 계속 돌면서 값을 넣어 주고싶지 않을때..
        //동일하거나 같이 포함된 필드가
        public void CopyValueObject<S, T>(S source, ref T target)
        {
            // Copies by reflection every public property of source whose name, matched
            // case-sensitively, also exists on target with exactly the same property type.
            // Properties of other types are skipped. A read-only target property with a matching
            // name and type makes SetValue throw.
            foreach (PropertyInfo info in source.GetType().GetProperties())
            {
                if (target.GetType().GetProperty(info.Name) != null && info.PropertyType.Equals(target.GetType().GetProperty(info.Name).PropertyType))
                    target.GetType().GetProperty(info.Name).SetValue(target, info.GetValue(source, null), null);
            }
        }
        #endregion

        #region Excel ExcelExport Setting
        /// <summary>
        /// 엑셀다운로드 스타일셋팅 SetExcelStyle
        /// </summary>
        /// <param name="tpcd">스타일 구분자</param>
        /// <returns></returns>
        public JALDETROExcelExportFieldStyle SetExcelStyle(string tpcd)
        {
            JALDETROExcelExportFieldStyle tempStyle = new JALDETROExcelExportFieldStyle();

            // Keys are case-sensitive. An unknown key, including null, falls to default and only
            // sets centre alignment. Number, ZipCode, Left and Right leave the other style members
            // at the values from the constructor.
            switch (tpcd)
            {
                case "Date":
                    tempStyle.Type = JALDETROExcelExportFieldType.DateField;
                    tempStyle.TypeEx = JALDETROExcelExportDateFieldEx.Date;
                    tempStyle.Format = JALDETROExcelExportFieldFormat.YYYYMMDDSlashSeperated;
                    tempStyle.Alignment = JALDETROExcelExportFieldAlignment.Center;
                    break;
                case "DateTime":
                    tempStyle.Type = JALDETROExcelExportFieldType.DateField;
                    tempStyle.TypeEx = JALDETROExcelExportDateFieldEx.TimeSpan;
                    tempStyle.Format = JALDETROExcelExportFieldFormat.YYYYMMDD_hhmmss;
                    tempStyle.Alignment = JALDETROExcelExportFieldAlignment.Center;
                    break;
                case "Time_hhmm":
                    tempStyle.Type = JALDETROExcelExportFieldType.TimeField;
                    tempStyle.Alignment = JALDETROExcelExportFieldAlignment.Center;
                    break;
                case "Time_hhmmss":
                    tempStyle.Type = JALDETROExcelExportFieldType.LargeTimeField;
                    tempStyle.Alignment = JALDETROExcelExportFieldAlignment.Center;
                    break;
                case "Number":
                    tempStyle.Type = JALDETROExcelExportFieldType.NumericField;
                    tempStyle.Format = JALDETROExcelExportFieldFormat.Number_Decimal1;
                    break;
                case "ZipCode":
                    tempStyle.Type = JALDETROExcelExportFieldType.ZipcodeField;
                    break;
                case "Left":
                    tempStyle.Alignment = JALDETROExcelExportFieldAlignment.Left;
                    break;
                case "Right":
                    tempStyle.Alignment = JALDETROExcelExportFieldAlignment.Right;
                    break;
                default:
                    //기본정렬방식은 중간정렬
                    tempStyle.Alignment = JALDETROExcelExportFieldAlignment.Center;
                    break;
            }

            return tempStyle;
        }
        #endregion

        #region Excel Export MessageAlert
        /// <summary>
        /// ExcelExportMsg 메세지 처리
        /// - 저장된 파일바로열기의 Y(바로열기) 바로닫기의  N
        /// - UserControl 용 메소드
        /// </summary>
        public void ProcExcelDownloadMsg(FileProcessor fProc, string strDirectOpenYn)
        {
            string resultMsg = string.Empty;
            // WriteExcel performs the export, and its result picks the branch. On OK the file is
            // opened only when strDirectOpenYn is exactly "Y". Cancel and error each show an
            // information box formatted from resource SAED0009, owned by the view field. Any other
            // result does nothing.
            switch (fProc.WriteExcel())
            {
                case FileProcessorResult.OK:
                    if ("Y".Equals(strDirectOpenYn))
                    {
                        fProc.DirectOpenExportedFile();
                    }
                    break;
                case FileProcessorResult.CANCELED:
                    resultMsg = string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SAED0009, "엑셀다운로드 작업이 취소");
                    JaldetroMessageBox.Show(view, 5, Options.OK, resultMsg, MessageBoxType.Information);
                    break;
                case FileProcessorResult.ERROR:
                    resultMsg = string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SAED0009, "엑셀다운로드 작업이");
                    JaldetroMessageBox.Show(view, 5, Options.OK, resultMsg, MessageBoxType.Information);
                    break;
            }
        }

        /// <summary>
        /// ExcelExportMsg 메세지 처리
        /// - 저장된 파일바로열기의 Y(바로열기) 바로닫기의  N
        /// </summary>
        public void ProcExcelDownloadMsg(TaskView view, FileProcessor fProc, string strDirectOpenYn)
        {
            string resultMsg = string.Empty;
            // Same as the overload above, except that the message box owner is the view parameter
            // instead of the field.
            switch (fProc.WriteExcel())
            {
                case FileProcessorResult.OK:
                    if ("Y".Equals(strDirectOpenYn))
                    {
                        fProc.DirectOpenExportedFile();
                    }
                    break;
                case FileProcessorResult.CANCELED:
                    resultMsg = string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SAED0009, "엑셀다운로드 작업이 취소");
                    JaldetroMessageBox.Show(view, 5, Options.OK, resultMsg, MessageBoxType.Information);
                    break;
                case FileProcessorResult.ERROR:
                    resultMsg = string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SAED0009, "엑셀다운로드 작업이");
                    JaldetroMessageBox.Show(view, 5, Options.OK, resultMsg, MessageBoxType.Information);
                    break;
            }
        }
        #endregion

        #region Direct Open
        /// <summary>
        /// 문서 direct 오픈
        /// </summary>
        /// <param name="fileName"></param>
        public void bsaDirectOpen(string fileName)
        {
            try
            {
                // Starts the file through a new Process. Any exception from Start, such as a
                // missing file, is caught and shown as a warning formatted from SAED0029 with the
                // exception message, owned by the view field.
                System.Diagnostics.Process run = new System.Diagnostics.Process();
                run.StartInfo.FileName = fileName;
                run.Start();
            }
            catch (System.Exception ex)
            {
                JaldetroMessageBox.Show(view, Options.OK, string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SAED0029, "파일 Open 중 에러(" + System.Environment.NewLine + ex.Message + ")가\n발생"), MessageBoxType.Warning);
            }
        }

        /// <summary>
        /// 문서 direct 오픈
        /// </summary>
        /// <param name="fileName"></param>
        public void bsaDirectOpen(TaskView view, string fileName)
        {
            try
            {
                // Same as the overload above, except that the warning is owned by the view
                // parameter.
                System.Diagnostics.Process run = new System.Diagnostics.Process();
                run.StartInfo.FileName = fileName;
                run.Start();
            }
            catch (System.Exception ex)
            {
                JaldetroMessageBox.Show(view, Options.OK, string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.SAED0029, "파일 Open 중 에러(" + System.Environment.NewLine + ex.Message + ")가\n발생"), MessageBoxType.Warning);
            }
        }
        #endregion

        #region LPlus2, EPlus2 발행사 sh_m
        public static JALDETROTextBox addEltscIssucoNmResult(string stkisueWhcd, ref JALDETROTextBox stkisueWhnm)
        {
            // Disables the box, then writes 전자 for code "1" and 예탁 for any other value, including
            // null. Returns the same box it was given.
            stkisueWhnm.IsEnabled = false;
            if ("1".Equals(stkisueWhcd))
            {
                stkisueWhnm.Text = "전자";
            }
            else
            {
                stkisueWhnm.Text = "예탁";
            }
            return stkisueWhnm;
        }

        public static string addEltscIssucoNmResult(string stkisueWhcd, string stkisueWhnm)
        {
            // String form of the same rule, appended after a dash: ("1", "ABC") gives "ABC - 전자".
            if ("1".Equals(stkisueWhcd))
            {
                stkisueWhnm = stkisueWhnm + " - 전자";
            }
            else
            {
                stkisueWhnm = stkisueWhnm + " - 예탁";
            }
            return stkisueWhnm;
        }


        public JALDETROTextBox addEltscIssucoNmResult(IssucoSchWS.IssucoInfoListsVO tempVo, ref JALDETROTextBox stkisueWhnm)
        {
            //기타일때는 해당없음
            if (tempVo.stkisueWhcd == null || tempVo.stkisueWhcd == string.Empty || tempVo.stkisueWhcd == "")
            {
                stkisueWhnm.Text = "";
                return stkisueWhnm;
            }

            // Code "2" shows the description of entry "1" of AG_ISSUCO_ISSU_WHCD at width 65.
            // GetCodeNm returns "1" itself if that entry is missing.
            if ("2".Equals(tempVo.stkisueWhcd))
            {
                //기타일때는 기타
                stkisueWhnm.Text = GetCodeNm("AG_ISSUCO_ISSU_WHCD", "1");
                stkisueWhnm.Width = 65;
            }
            else
            {
                //전자(ELTSC) 상품일 때
                string stkisueWhcd = string.Empty;

                // Maps listTpcd to a type code; "13" is treated like "21". For example, "23" gives
                // "3", width 65 and that code's description. Any unlisted value, including null,
                // gives null.
                switch (tempVo.listTpcd)
                {
                    case "21":     // 코픽스연동형 LPLUS
                    case "13":     // 코픽스연동형 --- 21로 mapping
                        stkisueWhcd = "2";  //기업어음
                        break;

                    case "23":     // 양도성 LPLUS
                        stkisueWhcd = "3";  //양도성예금증서(cd)
                        break;

                    case "24":     // 양도성회사채 NP
                        stkisueWhcd = "4";  //일반사채
                        break;

                    case "22":     // 이표채 EPLUS
                        stkisueWhcd = "5";  //국공채취급종류
                        break;

                    case "91":     // CP
                        stkisueWhcd = "6";  //통안채
                        break;

                    case "99":     // ELSB
                        stkisueWhcd = "9";  //주식(주식소유)
                        break;

                    default:        // 기타
                        stkisueWhcd = null;  //없음
                        break;
                }

                // The width is set before the null check. For null, setStkisueWhnmWidth already
                // returns its default 65, and the branch below sets 65 again along with the 해당없음
                // text.
                stkisueWhnm.Width = setStkisueWhnmWidth(stkisueWhcd);

                //Eplus, Lplus, NP   => List 재조회  21, 23, 24
                //파생상품(ELSB)     => (조회데이터 비표시)  99
                //기타 코드일때는 해당없음 노출     기타
                if (stkisueWhcd == null)
                {
                    stkisueWhnm.Text = "해당없음";
                    stkisueWhnm.Width = 65;
                }
                else
                    stkisueWhnm.Text = GetCodeNm("AG_ISSUCO_ISSU_WHCD", stkisueWhcd);
            }

            return stkisueWhnm;
        }

        public int setStkisueWhnmWidth(string strSecnIssuWhcd)
        {
            // Returns 35 for codes "2", "4" and "9", and 65 for every other value, including null
            // and unlisted codes.
            int width = 65;

            if ("1".Equals(strSecnIssuWhcd))   // 61-기타
            {
                width = 65;
            }
            else if ("2".Equals(strSecnIssuWhcd))  //63-기업어음
            {
                width = 35;
            }
            else if ("3".Equals(strSecnIssuWhcd))  //65-양도성예금증서(cd)
            {
                width = 65;
            }
            else if ("4".Equals(strSecnIssuWhcd))  //66-일반사채
            {
                width = 35;
            }
            else if ("5".Equals(strSecnIssuWhcd))  //67-국공채취급종류
            {
                width = 65;
            }
            else if ("6".Equals(strSecnIssuWhcd))  //68-통안채
            {
                width = 65;
            }
            else if ("9".Equals(strSecnIssuWhcd))  //70-주식(주식소유)
            {
                width = 35;
            }
            return width;
        }
        #endregion
    }
}
