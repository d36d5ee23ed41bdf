/*
 * Static helpers shared by the library's screens. They detect Hangul characters, convert between
 * strings and bytes in the system default code page, and check e-mail, digit and date formats.
 * They copy public properties by reflection and switch the visibility and enabled state of WPF
 * elements in bulk. Two upload overloads read the first worksheet of an Excel or CSV file, using
 * its first row as property names, and report problems through JaldetroMessageBox. A check on
 * attachment file names runs an extension whitelist, a space test and a length test, stopping at
 * the first failure.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Windows.Controls;
using System.Windows;
using Microsoft.Win32;
using Infragistics.Documents.Excel;
using System.Text.RegularExpressions;
using System.Reflection;
using JALDETRO.UIFramework.UI.Controls;
using System.Globalization;
using System.Collections.Generic;
using JALDETRO.SAFE.BCM.TLIB.Utility;
using System.Web;
using System.Diagnostics;


namespace JALDETRO.SAFE.BCM.TLIB
{
    public static class Util
    {
        #region 언어 관련

        /// <summary>
        /// 한글여부 체크
        /// </summary>
        /// <param name="c">체크항목</param>
        /// <returns>
        /// <para>true  : 한글 완성형 (가~힣), 한글 호환 자모</para>
        /// <para>false : 영문, 숫자, 특수문자</para>
        /// </returns>
        public static bool IsHangleExist(char c)
        {
            // The char is compared as a UTF-16 code unit, so only the two ranges named in the
            // comments below count as Hangul.
            bool bExist = false;
            if (c >= 44032 && c <= 55215)   // 완전한 조합형 (가~힣)
            {
                bExist = true;
            }
            else if (c >= 12592 && c <= 12687)   // 한글 호환 자모 (ㄱ~ㅎ, ㅏ~ㅣ 등)
            {
                bExist = true;
            }
            return bExist;
        }

        /// <summary>
        /// 한글포함여부 체크
        /// </summary>
        /// <param name="c">체크항목</param>
        /// <returns>
        /// <para>true  : 한글 완성형 또는 한글 호환 자모가 하나 이상 포함됨</para>
        /// <para>false : 영문, 숫자, 특수문자만 포함됨</para>
        /// </returns>
        public static bool IsHangleExist(string c)
        {
            bool bExist = false;
            // Stops at the first Hangul character found. An empty string has no characters and
            // yields false.
            char[] _c = c.ToCharArray();
            for (int i = 0; i < _c.Length; i++)
            {
                if(IsHangleExist(_c[i]))
                {
                    bExist = true;
                    break;
                }
            }
            return bExist;
        }
        #endregion

        #region Convert 관련

        /// <summary>
        /// Url escape sequencs
        /// </summary>
        /// <param name="dstEncoding">대상인코딩</param>
        public static string GetStringToUrlEncoding(string str, Encoding dstEncoding)
        {
            // Blank or whitespace-only input returns "" without encoding. Otherwise the untrimmed
            // string is encoded, so its leading and trailing spaces are kept as escapes. str must
            // not be null because Trim is called on it.
            if (String.IsNullOrEmpty(str.Trim())) return "";

            return HttpUtility.UrlEncode(str, dstEncoding);
        }

        /// <summary>
        /// Convert a byte array to a string
        /// <para>byte[] btArr;</para>
        /// <para>string str = Util.GetByteToString(btArr);</para>
        /// </summary>
        public static string GetByteToString(byte[] arg)
        {
            // Encoding.Default is the machine's default code page, so the result matches the input
            // only if the bytes were produced under that same code page, as GetStringToByte does.
            return Encoding.Default.GetString(arg);
        }

        public static string GetByteToString(string str, int startPoint, int increasePoint)
        {
            // Slices by byte position, not character position, which suits fixed-width records.
            // Under a code page that stores each Hangul syllable in two bytes, "가AB" is four
            // bytes, and startPoint 2 with increasePoint 2 returns "AB". A range past the end of
            // the bytes throws IndexOutOfRangeException.
            byte[] bStr = Encoding.Default.GetBytes(str);
            byte[] bRe = new byte[increasePoint];
            int p = 0;

            // Covers the inclusive range startPoint to startPoint+increasePoint-1, which is
            // exactly increasePoint bytes. bRe starts zeroed, so += stores each byte unchanged.
            for (int i = startPoint; i <= startPoint + increasePoint - 1; i++)
            {
                bRe[p] += bStr[i];
                p++;
            }

            // A slice that splits a multi-byte character may not decode back to that character.
            return Encoding.Default.GetString(bRe);
        }

        /// <summary>
        /// Convert a string to Byte
        /// <para>string str;</para>
        /// <para>byte[] btArr = Util.GetStringToByte(str);</para>
        /// </summary>
        public static byte[] GetStringToByte(string str)
        {
            return Encoding.Default.GetBytes(str);
        }
        #endregion

        #region 형식체크 관련
        /// <summary>
        /// Check whether an E-Mail addres is valid format.
        /// <para><code>string emailAddr="test@example.com";</code></para>
        /// <para><code>if(!Util.IsValidEmailAddr(emailAddr))</code></para>
        /// <para><code>    Console.WriteLine("유효하지 않은 메일주소입니다.");</code></para>
        /// <para><code>else </code></para>
        /// <para><code>    Console.WriteLine("유효한 메일주소입니다.");</code></para>
        /// </summary>
        /// <returns>bool value</returns>
        public static bool IsValidEmailAddr(string emailAddress)
        {
            string strRegex = @"^(([^<>()[\]\\.,;:\s@\""]+(\.[^<>()[\]\\.,;:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$";
            Regex re = new Regex(strRegex);
            return re.IsMatch(emailAddress);
        }

        /// <summary>
        /// Returns the digits of a specified string together with its first decimal point
        /// </summary>
        public static string GetPureDigit(string p)
        {
            // Keeps digits and only the first '.', dropping everything else. For "12a.3.4": 1 and
            // 2 are kept, a is dropped, the first dot is kept with idot set to 1, 3 is kept, the
            // second dot is dropped and 4 is kept, giving "12.34".
            int i;
            int idot = 0;
            string r = ""; 

            for (i = 0; i < p.Length; i++)
            {
                if (IsNumber(p.Substring(i, 1))) r += p.Substring(i, 1);
                else if (p.Substring(i, 1) == ".") { if (idot == 0) r += p.Substring(i, 1); idot++; }
            }

            return r;
        }

        /// <summary>
        /// Determines whether a specified string is a single digit
        /// </summary>
        public static bool IsNumber(string p)
        {
            // True only for exactly one of the strings "0" to "9". "12", "" and "a" are all false.
            for (int i = 0; i < 10; i++)
                if (p == i.ToString()) return true;

            return false;
        }

        /// <summary>
        /// Determines whether a specified string contains date type string
        /// </summary>
        public static bool IsDateType(string p)
        {
            try
            {
                // Separators such as '-' or '/' are stripped, so only exactly eight digits go on
                // to ParseExact. A value written with dots keeps its first dot, becomes nine
                // characters and is rejected. ParseExact also rejects impossible months or days,
                // and any exception becomes false.
                string p1 = GetPureDigit(p);

                if (p1.Length != 8)
                    return false;

                DateTime.ParseExact(p1, "yyyyMMdd", System.Globalization.DateTimeFormatInfo.InvariantInfo, System.Globalization.DateTimeStyles.None);
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        #endregion

        #region 객체 관련

        /// <summary>
        /// 객체 복사
        /// </summary>
        public static object copyObject(object ob)
        {
            // Needs a public parameterless constructor on the runtime type. Each public property
            // is copied by assigning its value. Properties that cannot be read or written, such as
            // read-only or indexed ones, throw inside the loop, are traced and skipped, so the
            // copy continues.
            Type t = ob.GetType();
            object newOb = Activator.CreateInstance(t);
            PropertyInfo[] pis = t.GetProperties();

            foreach (PropertyInfo pi in pis)
            {
                try
                {
                    pi.SetValue(newOb, pi.GetValue(ob, null), null);
                }
                catch(Exception err)
                {
                    Trace.WriteLine(err.Message);
                }
            }
            return newOb;
        }

        /// <summary>
        /// 객체 value 복사
        /// </summary>
        public static void CopyValueObject<S, T>(S source, ref T target)
        {
            // A property is copied only when the target has a property with the same name and
            // exactly the same type. Properties of the same name but a different type, or missing
            // from the target, are skipped without notice.
            foreach (PropertyInfo pi in source.GetType().GetProperties())
            {
                if (target.GetType().GetProperty(pi.Name) != null && pi.PropertyType.Equals(target.GetType().GetProperty(pi.Name).PropertyType))
                    target.GetType().GetProperty(pi.Name).SetValue(target, pi.GetValue(source, null), null);
            }
        }

        #endregion

        #region 화면컨트롤 표시,감추기

        /// <summary>
        /// 컨트롤을 Visible 또는 Hidden.
        /// <para>IsVisible 프로퍼티가 true이면 Hidden. 아니면 Visible</para>
        /// </summary>
        public static void ctrsSwitchVisibility(FrameworkElement fe)
        {
            // Wraps the single element in an array and uses Hidden rather than Collapsed for
            // elements that are currently shown.
            FrameworkElement[] _arrayFE = { fe };
            ctrsSwitchVisibility(_arrayFE, false);
        }

        /// <summary>
        /// 컨트롤을 Visible 또는 다른 상태.
        /// <para>IsVisible 프로퍼티가 true이면 다른 상태. 아니면 Visible</para>
        /// </summary>
        /// <param name="isCollapsed">true.Collapsed/false.hidden</param>
        public static void ctrsSwitchVisibility(FrameworkElement fe, bool isCollapsed)
        {
            FrameworkElement[] _arrayFE = { fe };
            ctrsSwitchVisibility(_arrayFE, isCollapsed);
        }

        /// <summary>
        /// 컨트롤들을 Visible 또는 Hidden.
        /// <para>IsVisible 프로퍼티가 true이면 Hidden. 아니면 Visible</para>
        /// </summary>
        public static void ctrsSwitchVisibility(FrameworkElement[] arrayFE)
        {
            ctrsSwitchVisibility(arrayFE, false);
        }

        /// <summary>
        /// 컨트롤들을 Visible 또는 다른 상태.
        /// <para>IsVisible 프로퍼티가 true이면 다른 상태. 아니면 Visible</para>
        /// </summary>
        /// <param name="isCollapsed">true.Collapsed/false.hidden</param>
        public static void ctrsSwitchVisibility(FrameworkElement[] arrayFE, bool isCollapsed)
        {
            // IsVisible is false whenever an element is not rendered, for example when an ancestor
            // is hidden or it is not yet in the visual tree. Such elements are set to Visible even
            // if their own Visibility already is, so a switch call may not toggle them.
            foreach (FrameworkElement fe in arrayFE)
            {
                if (fe.IsVisible)
                {
                    if (isCollapsed)
                    {
                        fe.Visibility = Visibility.Collapsed;
                    }
                    else
                    {
                        fe.Visibility = Visibility.Hidden;
                    }
                }
                else
                {
                    fe.Visibility = Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// 컨트롤들 Hidden
        /// </summary>
        public static void ctrsHidden(FrameworkElement[] arrayFE)
        {
            foreach (FrameworkElement fe in arrayFE)
            {
                fe.Visibility = Visibility.Hidden;
            }
        }

        /// <summary>
        /// 컨트롤들 Visible
        /// </summary>
        public static void ctrsVisible(FrameworkElement[] arrayFE)
        {
            foreach (FrameworkElement fe in arrayFE)
            {
                fe.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// 컨트롤들 Collapsed
        /// </summary>
        public static void ctrsCollapsed(FrameworkElement[] arrayFE)
        {
            foreach (FrameworkElement fe in arrayFE)
            {
                fe.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// 컨트롤들 상태
        /// </summary>
        public static void ctrsVisibility(FrameworkElement[] arrayVisible, FrameworkElement[] arrayHidden, FrameworkElement[] arrayCollapsed)
        {
            // Applied in this order, so an element listed in more than one array ends up in the
            // state of the last one, with Collapsed winning. Each array must be non-null, even if
            // it is empty.
            ctrsVisible(arrayVisible);
            ctrsHidden(arrayHidden);
            ctrsCollapsed(arrayCollapsed);
        }

        /// <summary>
        /// 컨트롤들 Enable
        /// </summary>
        public static void ctrsEnabled(FrameworkElement[] arrayFE)
        {
            foreach (FrameworkElement fe in arrayFE)
            {
                fe.IsEnabled = true;
            }
        }

        /// <summary>
        /// 컨트롤들 Disable
        /// </summary>
        public static void ctrsDisabled(FrameworkElement[] arrayFE)
        {
            foreach (FrameworkElement fe in arrayFE)
            {
                fe.IsEnabled = false;
            }
        }

        /// <summary>
        /// 컨트롤들 Enable Or Disable
        /// </summary>
        public static void ctrsIsEnabled(FrameworkElement[] enable, FrameworkElement[] disable)
        {
            // Enabling runs first, so an element in both arrays ends up disabled.
            ctrsEnabled(enable);
            ctrsDisabled(disable);
        }
        #endregion

        #region ImportExcel

        /// <summary>
        /// 엑셀파일 업로드
        /// </summary>
        private static void btnFileUpld_Click(object sender, RoutedEventArgs e)
        {
            // Multiselect is off, so FileNames holds at most one path. Extensions are compared in
            // upper case, so ".Csv" and ".XLSX" are accepted. Files with other extensions are not
            // uploaded.
            try
            {
                Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
                dlg.Multiselect = false; // 단일파일 선택

                dlg.Filter = "엑셀파일(*.xls, *.xlsx, *.csv)|*.xls;*.xlsx;*.csv";
                
                if (dlg.ShowDialog() == true)
                {
                    foreach (string fileName in dlg.FileNames)
                    {
                        if (System.IO.Path.GetExtension(fileName).ToUpper().CompareTo(".CSV") == 0)
                        {
                            upload(fileName);
                        }
                        else if (System.IO.Path.GetExtension(fileName).ToUpper().CompareTo(".XLS") == 0 ||
                            System.IO.Path.GetExtension(fileName).ToUpper().CompareTo(".XLSX") == 0)
                        {
                            upload(fileName);
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// 파일업로드
        /// </summary>
        public static void upload(string fileName)//파일업로드
        {
            // Only the first worksheet is read. Each trimmed header cell of the first row becomes
            // a property name. The first blank header shows a message and ends header reading, so
            // colCount equals the number of names collected, and columns from that point on are
            // not read in data rows.
            if (System.IO.File.Exists(fileName))
            {
                Workbook wb = Workbook.Load(fileName);
                Worksheet ws = wb.Worksheets[0];

                int row = 0; int col = 0;
                IList<string> header = new List<string>();
                int colCount = 0;

                foreach (WorksheetRow r in ws.Rows)//로우
                {
                    if (row == 0)//헤더
                    {
                        col = 0;
                        foreach (WorksheetCell c in r.Cells)//컬럼
                        {
                            WorksheetCell wsc = c;
                            string val = wsc.Value.ToString().Trim();

                            if (val != string.Empty)
                            {
                                header.Add(val);
                            }
                            else
                            {
                                JaldetroMessageBox.Show(DomainManager.ParentTaskView, Options.InformationMessage, "헤더가 존재하지 않습니다.");
                                break;
                            }
                            col++;
                        }
                        colCount = col;
                    }
                    else
                    {
                        col = 0;
                        Type type = null;
                        object param = Activator.CreateInstance(type);
                        // Only columns with a collected header are read. A cell whose value is
                        // null leaves that property at its default.
                        for (int c = 0; c < colCount; c++)//컬럼 수 만큼
                        {
                            WorksheetCell wsc = r.Cells[c];
                            object value = ws.Rows[row].Cells[col].Value; //행번이 아닌 순번으로 적용

                            if (value != null)
                            {
                                string h = header[c];
                                MethodInfo getMethod = type.GetMethod("get_" + h);
                                MethodInfo mi = null;
                                // The getter named by the header decides how the cell is
                                // converted. Int32 and Int64 are parsed from the cell text, Double
                                // is unboxed directly, DateTime is built from an OLE Automation
                                // date number, and every other type gets the text. For example, a
                                // header "Amt" whose getter returns Int64 and a cell "1500" call
                                // set_Amt with 1500L.
                                if (getMethod.ReturnType == typeof(System.Int32))
                                {
                                    mi = type.GetMethod("set_" + h, new Type[] { typeof(Int32) });
                                    mi.Invoke(param, new object[] { Int32.Parse(value.ToString()) });
                                }
                                else if (getMethod.ReturnType == typeof(System.Int64))
                                {
                                    mi = type.GetMethod("set_" + h, new Type[] { typeof(Int64) });
                                    mi.Invoke(param, new object[] { Int64.Parse(value.ToString()) });
                                }
                                else if (getMethod.ReturnType == typeof(System.Double))
                                {
                                    mi = type.GetMethod("set_" + h, new Type[] { typeof(double) });
                                    mi.Invoke(param, new object[] { (double)value });
                                }
                                else if (getMethod.ReturnType == typeof(System.DateTime))
                                {
                                    mi = type.GetMethod("set_" + h, new Type[] { typeof(System.DateTime) });
                                    mi.Invoke(param, new object[] { DateTime.FromOADate((double)value) });
                                }
                                else
                                {
                                    mi = type.GetMethod("set_" + h, new Type[] { typeof(string) });
                                    mi.Invoke(param, new object[] { value.ToString() });
                                }

                            }
                            col++;
                        }
                    }
                    // row counts rows in the order the worksheet enumerates them, so row 0 is
                    // always treated as the header.
                    row++;
                }
            }
            else
            {
                // A missing file is reported to the user instead of raising an exception.
                JaldetroMessageBox.Show(DomainManager.ParentTaskView, Options.InformationMessage, "No such file was found!", MessageBoxType.Error);
            }
        }

        /// <summary>
        /// 파일업로드
        /// </summary>
        public static void upload(DependencyObject parent, string fileName)//파일업로드
        {
            // Same as the overload above, except that messages are owned by the given parent
            // instead of DomainManager.ParentTaskView.
            if (System.IO.File.Exists(fileName))
            {
                Workbook wb = Workbook.Load(fileName);
                Worksheet ws = wb.Worksheets[0];

                int row = 0; int col = 0;
                IList<string> header = new List<string>();
                int colCount = 0;

                foreach (WorksheetRow r in ws.Rows)//로우
                {
                    if (row == 0)//헤더
                    {
                        col = 0;
                        foreach (WorksheetCell c in r.Cells)//컬럼
                        {
                            WorksheetCell wsc = c;
                            string val = wsc.Value.ToString().Trim();

                            if (val != string.Empty)
                            {
                                header.Add(val);
                            }
                            else
                            {
                                JaldetroMessageBox.Show(parent, Options.InformationMessage, "헤더가 존재하지 않습니다.");
                                break;
                            }
                            col++;
                        }
                        colCount = col;
                    }
                    else
                    {
                        col = 0;
                        Type type = null;
                        object param = Activator.CreateInstance(type);
                        for (int c = 0; c < colCount; c++)//컬럼 수 만큼
                        {
                            WorksheetCell wsc = r.Cells[c];
                            object value = ws.Rows[row].Cells[col].Value; //행번이 아닌 순번으로 적용

                            if (value != null)
                            {
                                string h = header[c];
                                MethodInfo getMethod = type.GetMethod("get_" + h);
                                MethodInfo mi = null;
                                if (getMethod.ReturnType == typeof(System.Int32))
                                {
                                    mi = type.GetMethod("set_" + h, new Type[] { typeof(Int32) });
                                    mi.Invoke(param, new object[] { Int32.Parse(value.ToString()) });
                                }
                                else if (getMethod.ReturnType == typeof(System.Int64))
                                {
                                    mi = type.GetMethod("set_" + h, new Type[] { typeof(Int64) });
                                    mi.Invoke(param, new object[] { Int64.Parse(value.ToString()) });
                                }
                                else if (getMethod.ReturnType == typeof(System.Double))
                                {
                                    mi = type.GetMethod("set_" + h, new Type[] { typeof(double) });
                                    mi.Invoke(param, new object[] { (double)value });
                                }
                                else if (getMethod.ReturnType == typeof(System.DateTime))
                                {
                                    mi = type.GetMethod("set_" + h, new Type[] { typeof(System.DateTime) });
                                    mi.Invoke(param, new object[] { DateTime.FromOADate((double)value) });
                                }
                                else
                                {
                                    mi = type.GetMethod("set_" + h, new Type[] { typeof(string) });
                                    mi.Invoke(param, new object[] { value.ToString() });
                                }

                            }
                            col++;
                        }
                    }
                    row++;
                }
            }
            else
            {
                JaldetroMessageBox.Show(parent, Options.InformationMessage, "No such file was found!", MessageBoxType.Error);
            }
        }
        #endregion

        #region SDAP

        public static bool IsValidAttcFile(DependencyObject parent, string selectedFile)
        {
            // Only the part after the last backslash is checked, and a forward slash is not
            // treated as a separator. The extension is whatever follows the last dot. A name
            // without a dot gets an empty extension and fails the whitelist.
            selectedFile = selectedFile.Substring(selectedFile.LastIndexOf('\\') + 1);

            int dotIndex = selectedFile.LastIndexOf('.');
            string fileNm = dotIndex < 0 ? selectedFile : selectedFile.Substring(0, dotIndex);
            string fileExtn = dotIndex < 0 ? string.Empty : selectedFile.Substring(dotIndex + 1);

            fileExtn = fileExtn.ToLower();

            // The extension was lowered first, so "PDF" passes. For "dir\my report.PDF" the
            // extension passes here, but the space test below rejects it.
            bool validFlag = fileExtn.Equals("txt") ||
                                fileExtn.Equals("hwp") ||
                                fileExtn.Equals("doc") ||
                                fileExtn.Equals("docx") ||
                                fileExtn.Equals("ppt") ||
                                fileExtn.Equals("pptx") ||
                                fileExtn.Equals("pdf") ||
                                fileExtn.Equals("csv") ||
                                fileExtn.Equals("xls") ||
                                fileExtn.Equals("xlsx") ||
                                fileExtn.Equals("bmp") ||
                                fileExtn.Equals("gif") ||
                                fileExtn.Equals("jpg") ||
                                fileExtn.Equals("png") ||
                                fileExtn.Equals("zip") ||
                                fileExtn.Equals("xps");
            if (validFlag == false)
            {
                JaldetroMessageBox.Show(parent, Options.InformationMessage, fileExtn + " (은)는 등록할 수 없는 파일형식입니다.", MessageBoxType.Warning);
            }
            else
            {
                // Only the space character is tested. Tabs and other whitespace pass.
                validFlag = selectedFile.IndexOf(' ') == -1 ? true : false;
                if (validFlag == false)
                {
                    JaldetroMessageBox.Show(parent, Options.InformationMessage, "파일명에 공백문자가 포함된 경우 등록할 수 없습니다.\n공백문자를 _ 등으로 파일명 변경 후 재시도하시기 바랍니다.", MessageBoxType.Warning);
                }
                else
                {
                    // The length is measured on the whole name including its extension, so an
                    // 83-character name fails, and the message shows both its length and the 82
                    // limit.
                    validFlag = selectedFile.Length > 82 ? false : true;
                    if (validFlag == false) JaldetroMessageBox.Show(parent, Options.InformationMessage, string.Format("선택한 파일명이 너무 깁니다.\n\n파일명: {0}\n길이: (실제: {1}, 최대값: {2})", selectedFile, selectedFile.Length, 82));
                }
            }

            // The three tests run in order and stop at the first failure, so at most one warning
            // is shown. The result is true only when all three pass.
            return validFlag;
        }


        #endregion
    }
}
