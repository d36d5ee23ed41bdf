/*
 * Static helpers for screens built on the JALDETRO WPF controls and the Infragistics data grid.
 * One group turns loosely typed values (DBNull, blank strings, eight-character date strings) into
 * usable strings, numbers and dates. It also copies value objects through reflection, matching
 * properties by name and comparing them through their string form. A second group rewrites
 * settings of the first field layout of a JALDETRODataGrid; editor and cell styles are rebuilt by
 * adding the new setters first and then copying the field's existing setters and triggers across,
 * so earlier customizations survive. Combo, clear, disable and validate helpers branch on the
 * concrete control type; validation shows an error box, then moves focus or selects the offending
 * cell, and stops at the first failure. Common code lists come from the ICommonCodeProvider that
 * the running application's service locator supplies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Multilingual.Properties;
using Microsoft.Win32;

namespace JALDETRO.SAFE.BCM.TLIB.Utility
{
    public class ControlHelper
    {
        #region Field

        static List<Object> _ctlList = new List<Object>();
        public static readonly string notiAdminEmpno = "10000000";
        /// <summary>
        /// Default binding paths for SetCombo, SetGridCombo and GetComboValue when the caller gives
        /// none: items show CodeValueDescription and yield CodeValue, the two CommonCodeT
        /// properties that CommonData fills for its inserted entry.
        /// </summary>
        public static readonly string displayMemberPath = "CodeValueDescription";
        public static readonly string selectedValuePath = "CodeValue";
        public static readonly string higherCodeValuePath = "HigherCodeValue";

        /// <summary>
        /// Display texts for the extra first entry that SetComboListAllValue inserts: all_ind when
        /// allInd is true, select_ind otherwise. Duplicates are detected by display text, so
        /// changing these strings changes which existing items count as already present.
        /// </summary>
        public static readonly string all_ind = "전체";
        public static readonly string select_ind = "선택";
        #endregion        

        public enum GridColumnStyle : int
        {
            XamComboEditor = 0,
            JALDETROMaskedTextBox = 1,
        }

        #region  Utility Function

        /// <summary>
        /// 현재 시간 조회
        /// </summary>
        /// <returns></returns>
        public static DateTime GetCurrDateTime { get { return JALDETRODateUtil.GetCurrentDate(); } }

        /// <summary>
        /// Method form of GetCurrDateTime; both read the same JALDETRODateUtil source, so they
        /// return the same kind of value.
        /// </summary>
        public static DateTime GetCurrDate() { return JALDETRODateUtil.GetCurrentDate(); }

        /// <summary>
        /// 드에 값 세팅
        /// </summary>
        /// <param name="dt"></param>
        public static void SetDateTime(JALDETRODateTimePicker dt)
        {
            // Width 115 is routed through the width overload, so this call also makes the picker
            // required and uses the default date mask.
            SetDateTime(dt, 115);
        }

        public static void SetDateTime(JALDETRODateTimePicker dt, bool req)
        {
            // Keeps width 115 and the default mask; only the required flag is left to the caller.
            SetDateTime(dt, 115, "", req);
        }
        public static void SetDateTime(JALDETRODateTimePicker dt, double width)
        {
            SetDateTime(dt, width, "", true);
        }
        public static void SetDateTime(JALDETRODateTimePicker dt, String mask)
        {
            // A custom mask narrows the picker to 100 instead of 115, and the picker is still made
            // required.
            SetDateTime(dt, 100, mask, true);
        }
        /// <summary>
        /// Every other SetDateTime overload ends here. The mask is always given the {LOC} prefix,
        /// so callers pass only the date pattern, and an empty mask selects yyyy-mm-dd. The width
        /// is applied unconditionally, so a caller that sized the control in markup loses that
        /// size.
        /// </summary>
        public static void SetDateTime(JALDETRODateTimePicker dt, double width, String mask, bool req)
        {
            dt.DataMode = Infragistics.Windows.Editors.MaskMode.Raw;
            if (mask != "")
                dt.Mask = "{LOC}" + mask;
            else
                dt.Mask = "{LOC}yyyy-mm-dd";
            dt.Width = width;
            // A required picker gets a non-nullable ValueConstraint so an empty value is not
            // accepted, and RetainValue keeps invalid input in the editor rather than dropping it.
            // When req is false nothing is reset, so a constraint set by an earlier call on the
            // same picker stays in force.
            if (req)
            {
                dt.InvalidValueBehavior = Infragistics.Windows.Editors.InvalidValueBehavior.RetainValue;
                Infragistics.Windows.Editors.ValueConstraint c = new Infragistics.Windows.Editors.ValueConstraint();
                c.Nullable = false;
                dt.ValueConstraint = c;
            }
        }

        /// <summary>
        /// Accepts only an eight-character string laid out as four year, two month and two day
        /// characters, and rebuilds it with dashes before parsing; for example "ABCDEFGH" becomes
        /// "ABCD-EF-GH". Any other length, including an empty or null value, yields null. An
        /// eight-character value that does not parse makes Convert.ToDateTime throw a
        /// FormatException, which is not caught here.
        /// </summary>
        public static DateTime? ConvertToDate(object param)
        {
            string date = Convert.ToString(param);
            if (date.Length == 8)
            {
                return Convert.ToDateTime(string.Format("{0}-{1}-{2}"
                                                , date.Substring(0, 4)
                                                , date.Substring(4, 2)
                                                , date.Substring(6)));
            }
            return null;
        }


        /// <summary>
        /// 널값일 경우 빈문자를 Return
        /// </summary>
        /// <param name="obj">DBNull.Value 체크 객체</param>
        /// <returns>공백이거나 DBNull값일 경우 빈문자</returns>
        public static string ConvertToString(Object obj)
        {
            // Null also ends here, because Convert.ToString(null) returns an empty string. A
            // whitespace-only value is reported as "", but any other value is returned untrimmed,
            // so " a " comes back as " a ". Every other converter and validator in this class
            // relies on this rule for its notion of empty.
            if (obj == DBNull.Value || Convert.ToString(obj).Trim() == "") return "";
            return obj.ToString();
        }

        /// <summary>
        /// 널값일 경우 0으로 Return
        /// </summary>
        /// <param name="obj">DBNull.Value 체크 객체</param>
        /// <returns>공백이거나 DBNull값일 경우 0</returns>
        public static int ConvertToInt(Object obj)
        {
            // Null, DBNull and blank strings map to 0; everything else goes to Convert.ToInt32. A
            // non-numeric string such as "abc" or "12.5" therefore throws a FormatException, while
            // a double 12.5 is rounded by Convert to 12.
            if (ConvertToString(obj) == "") return 0;
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// 0일 경우 빈문자 Return
        /// </summary>
        /// <param name="obj">0체크 객체</param>
        /// <returns>0이거나 DBNull값일 경우 빈문자</returns>
        public static string ConvertZeroToEmpty(Object obj)
        {
            // Only the exact text "0" is blanked; "00", "0.0" or " 0" pass through unchanged,
            // apart from the DBNull and blank handling of ConvertToString.
            if (ConvertToString(obj) == "0") return "";
            return ConvertToString(obj);
        }

        /// <summary>
        /// 0또는 공백ㅇ값 체크
        /// </summary>
        /// <param name="objs">체크할 객체</param>
        /// <returns>모두공백또는 0할 경우 true</returns>
        public static bool CheckEmptyNZero(params string[] objs)
        {
            // Starts from true and clears it at the first value that is neither blank nor "0". An
            // empty argument list therefore returns true. For example, ("", "0", null) returns
            // true, while ("0", "5") returns false at the second item.
            bool ind = true;
            foreach (string o in objs)
            {
                if (ConvertToString(o) != "" && ConvertToString(o) != "0")
                {
                    ind = false;
                    break;
                }
            }
            return ind;
        }

        /// <summary>
        /// VO객체를 Hashtable로 변환
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static Hashtable ConvertToHashtable<S>(S obj) where S : class, new()
        {
            Hashtable ht = new Hashtable();

            // Keys are the public property names of the runtime type, so a derived object
            // contributes its extra properties too. Values are stored as read, including null.
            foreach (PropertyInfo item in obj.GetType().GetProperties())
            {
                ht.Add(item.Name, item.GetValue(obj, null));
            }
            return ht;
        }

        /// <summary>
        /// Hashtable VO객체로 변환
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <param name="hs"></param>
        /// <returns></returns>
        public static S ConvertToVO<S>(Hashtable hs) where S : class, new()
        {
            S obj = new S();
            // A null or empty table yields a freshly constructed S with its default values rather
            // than null.
            if (hs == null || hs.Count < 1) return obj;
            int i = 0;
            foreach (String key in hs.Keys)
            {
                // Each key is matched against the property names by exact, case-sensitive
                // comparison; keys with no matching property are ignored. A value whose type does
                // not fit the property makes SetValue throw, and a non-string key fails the cast
                // in the outer foreach.
                foreach (PropertyInfo item in obj.GetType().GetProperties())
                {
                    if (key == item.Name)
                    {
                        item.SetValue(obj, hs[key], null);
                        break;
                    }
                }
                i++;
            }
            return obj;
        }

        /// <summary>
        /// Value Object Property Value를 반환
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string GetPropertyValue<S>(S obj, String name)
        {
            string tmpVal = "";
            // The whole property list is scanned, so if several properties share the name (for
            // example through hiding) the last one wins. An unknown name or a DBNull or blank
            // value returns "". Comparison is case-sensitive.
            foreach (PropertyInfo item in obj.GetType().GetProperties())
            {
                if (item.Name == name) tmpVal = ConvertToString(item.GetValue(obj, null));
            }
            return tmpVal;
        }

        /// <summary>
        /// Only public properties are touched, and read-only ones keep their values.
        /// </summary>
        public static void ClearVOValue(object obj)
        {
            foreach (PropertyInfo item in obj.GetType().GetProperties())
            {
                if (item.CanWrite)
                {
                    // Numeric and nullable properties are set to null, which fits only nullable types. Every
                    // other writable property is set to "".
                    if (item.PropertyType == typeof(int) || item.PropertyType == typeof(Int16) || item.PropertyType == typeof(Int32)
                        || Nullable.GetUnderlyingType(item.PropertyType) != null)
                        item.SetValue(obj, null, null);
                    else
                        item.SetValue(obj, "", null);
                }
            }
        }

        /// <summary>
        /// Shallow copy: the target is created with the type's parameterless constructor (Activator
        /// throws if there is none), and each writable property receives the same value, so
        /// reference-typed properties end up shared by both objects. Read-only properties keep
        /// whatever the constructor set.
        /// </summary>
        public static Object CopyToVO(Object obj)
        {
            Object obj1 = Activator.CreateInstance(obj.GetType());
            foreach (PropertyInfo item in obj.GetType().GetProperties())
            {
                if (item.CanWrite)
                    item.SetValue(obj1, item.GetValue(obj, null), null);
            }

            return obj1;
        }

        /// <summary>
        /// Copies into an existing object by matching property names across possibly different
        /// types; every source property is compared with every target property. Names only present
        /// on one side are skipped. A same-named pair whose types do not fit makes SetValue throw.
        /// Returns the target so calls can be chained, or null when the target is null.
        /// </summary>
        public static Object CopyToVO(Object obj, Object obj1)
        {
            if (obj1 == null) return null;

            foreach (PropertyInfo item in obj.GetType().GetProperties())
            {
                foreach (PropertyInfo item1 in obj1.GetType().GetProperties())
                {
                    if (item.Name == item1.Name && item1.CanWrite)
                        item1.SetValue(obj1, item.GetValue(obj, null), null);
                }
            }

            return obj1;
        }

        /// <summary>
        /// VO객체를 Hashtable로 변환
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <param name="objs"></param>
        /// <returns></returns>
        public static ArrayList ConvertToHashtable<S>(S[] objs) where S : class, new()
        {
            // Array form of ConvertToHashtable: one Hashtable per element, added in array order,
            // each built from that element's runtime type.
            ArrayList arr = new ArrayList();
            foreach (S obj in objs)
            {
                Hashtable ht = new Hashtable();
                foreach (PropertyInfo item in obj.GetType().GetProperties())
                {
                    ht.Add(item.Name, item.GetValue(obj, null));
                }
                arr.Add(ht);
            }
            return arr;
        }

        /// <summary>
        /// VO 배열에서 데이터 찾기
        /// </summary>
        /// <param name="objs"></param>
        /// <param name="colName"></param>
        /// <param name="colValue"></param>
        /// <returns></returns>
        public static int FindVO<S>(S[] objs, string colName, string colValue) where S : class, new()
        {
            // Linear search that compares the string form from GetPropertyValue, so a blank or
            // DBNull property matches colValue "". Returns the first matching index, or -1 when
            // none matches or the array is empty.
            string tmpVal = "";

            for (int i = 0; i < objs.Length; i++)
            {
                tmpVal = ControlHelper.GetPropertyValue(objs[i], colName);
                if (tmpVal == colValue) return i;
            }
            return -1;
        }

        /// <summary>
        /// Check VO Array List Duplicate
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <param name="objs"></param>
        /// <param name="colNames"></param>
        /// <returns></returns>
        public static bool CheckVODup<S>(S[] objs, string[] colNames) where S : class, new()
        {
            // Pairwise check within one array: each element is compared only with those after it,
            // so the cost grows with the square of the length. Returns true at the first pair
            // whose keys match.
            for (int i = 0; i < objs.Length; i++)
            {
                string compVal = "";
                // The key is each named property's string value followed by ":", so for colNames
                // {"A","B"} and values "1" and "2" the key is "1:2:". Blank and DBNull values both
                // contribute an empty segment and therefore compare equal.
                foreach (string colName in colNames) compVal = compVal + GetPropertyValue(objs[i], colName) + ":";
                for (int j = i + 1; j < objs.Length; j++)
                {
                    string tmpVal = "";
                    foreach (string colName in colNames) tmpVal = tmpVal + GetPropertyValue(objs[j], colName) + ":";
                    if (compVal == tmpVal) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Check Duplicate in VO Array List and VOArray List
        /// </summary>
        /// <typeparam name="S"></typeparam>
        /// <typeparam name="T"></typeparam>
        /// <param name="objs"></param>
        /// <param name="objs1"></param>
        /// <param name="colNames"></param>
        /// <returns></returns>
        public static bool CheckVODup<S, T>(S[] objs, T[] objs1, string[] colNames) where S : class, new()
        {
            // Compares every element of the first array with every element of the second using the
            // same colon-joined key, and ignores duplicates inside a single array.
            // SetComboListAllValue uses it to test one candidate item against a whole list. An
            // empty array on either side returns false.
            for (int i = 0; i < objs.Length; i++)
            {
                string compVal = "";
                foreach (string colName in colNames) compVal = compVal + GetPropertyValue(objs[i], colName) + ":";
                for (int j = 0; j < objs1.Length; j++)
                {
                    string tmpVal = "";
                    foreach (string colName in colNames) tmpVal = tmpVal + GetPropertyValue(objs1[j], colName) + ":";
                    if (compVal == tmpVal) return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 문자열 잘라내기
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="s"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string Substring(Object obj, int s, int len)
        {
            // Blank input returns "" before any index is used.
            string str = ControlHelper.ConvertToString(obj);
            if (str == "") return "";

            String val;
            try
            {
                // A length of 0 means "the rest of the string", so Substring("ABCDE", 2, 0)
                // returns "CDE"; a zero-length piece cannot be requested.
                if (len == 0) return str.Substring(s);
                val = str.Substring(s, len);
            }
            catch
            {
                // Any out-of-range start or length falls back to the whole string:
                // Substring("ABC", 2, 5) returns "ABC" rather than "C" or an exception.
                val = str;
            }
            return val;
        }

        public static string Substring(Object obj, int s)
        {
            // Takes everything from position s onward, through the length-0 rule of the
            // three-argument overload.
            return Substring(obj, s, 0);
        }

        /// <summary>
        /// divide 하는 경우 divider 값이 0일 경우 0을 반환합니다.
        /// </summary>
        /// <param name="obj">atom 값</param>
        /// <param name="obj1">divider 값</param>
        /// <returns></returns>
        public static double DivideDouble(double obj, double obj1)
        {
            // A zero divider returns 0 instead of infinity or NaN; for example, DivideDouble(5, 0)
            // returns 0, while DivideDouble(5, 2) returns 2.5.
            if (obj1 == 0)
                return 0;
            return obj / obj1;
        }

        public static string Right(Object obj, int s)
        {
            string str = ControlHelper.ConvertToString(obj);
            if (str == "") return "";

            // Starts s characters from the end: Right("ABCDE", 2) calls Substring("ABCDE", 3, 2)
            // and returns "DE". When s exceeds the length the start is negative, the exception is
            // caught, and the whole string comes back. With s of 0 the length-0 rule takes the
            // tail from the end, giving "".
            return ControlHelper.Substring(str, str.Length - s, s);
        }

        /// <summary>
        /// 공통코드 조회
        /// </summary>
        /// <param name="code"></param>
        /// <param name="all"></param>
        /// <returns></returns>
        public static IList<CommonCodeT> CommonData(string code, string all)
        {
            // The provider is resolved on each call from the current application's service
            // locator, which requires Application.Current to implement IApplication.
            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> list = provider.GetCode(code);

            try
            {
                // A blank or whitespace-only all leaves the list unchanged; otherwise all becomes
                // the display text of a new first entry whose CodeValue is null. That entry
                // borrows CodeID and CodeName from the first provider item, so the provider list
                // must not be empty.
                if (!string.IsNullOrEmpty(all.Trim()))
                {
                    CommonCodeT allT = new CommonCodeT();
                    // Insert changes the list object the provider returned, not a copy made here.
                    allT.CodeID = list[0].CodeID;
                    allT.CodeName = list[0].CodeName;
                    allT.CodeValue = null;
                    allT.CodeValueDescription = all;
                    if (list != null)
                        list.Insert(0, allT);
                }
                return list;
            }
            catch (Exception) { }
            // Reached when anything in the try throws, for example an empty provider list or a
            // null all, so callers get null instead of an exception.
            return null;
        }

        public static IList<CommonCodeT> CommonData(string code)
        {
            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            // Plain provider lookup with no added entry and no exception handling, unlike the
            // two-argument overload.
            return provider.GetCode(code);
        }

        public static IList<CommonCodeT> CommonData(string code, string higherCode, string higherCodeValue)
        {
            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            // Lookup filtered by a higher-level code and its value; filtering is left to the
            // provider.
            return provider.GetCode(code, higherCode, higherCodeValue);
        }

        public static IList<CommonCodeT> CommonData(string[] valArr, string[] txtArr)
        {
            IList<CommonCodeT> list = new List<CommonCodeT>();
            // Builds an in-memory list from parallel arrays, one CommonCodeT per value, using the
            // index as a string, the text (passed twice) and the value, plus fixed flags. txtArr
            // must be at least as long as valArr, or the loop throws IndexOutOfRangeException.
            for (int i = 0; i < valArr.Length; i++)
            {
                list.Add(new CommonCodeT(i.ToString(), txtArr[i], valArr[i], txtArr[i], null, null, "Y", "Y", null, false));
            }
            return list;
        }

        #endregion

        #region Control Help Function

        /// <summary>
        /// Grid안에 cell 의 editor를 제어하기 위해서 생긴 function
        /// 일반 Control들은 그냥 IsEnabled를 이용해서 disable 시키면 되지만
        /// Grid안에 Cell 의 Editor 경우 cell를 selected된 상태여서 IsEnabled 함수를 적용하여도
        /// 활성화 상태로 유지되는 경우가 생김.
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="disabled"></param>
        public static void DisableGridCellEditor(FrameworkElement ctl, bool disabled)
        {
            if (ctl == null) return;

            ctl.IsEnabled = !disabled;
        }

        /// <summary>
        /// Grid안에 cell 의 editor를 복수로 제어하기 위해서 생긴 function
        /// </summary>
        /// <param name="ctls"></param>
        /// <param name="disabled"></param>
        public static void DisableGridCellEditor(FrameworkElement[] ctls, bool disabled)
        {
            foreach (FrameworkElement ctl in ctls)
            {
                DisableGridCellEditor(ctl, disabled);
            }
        }

        public static FrameworkElement GetGridCellEditor(DataRecord dr, string colNm)
        {
            // Finds the element that edits column colNm in one record and returns null when the
            // record or a needed presenter is missing.
            if (dr == null) return null;

            // This cast assumes the record belongs to a JALDETRODataGrid.
            JALDETRODataGrid grid = (JALDETRODataGrid)dr.DataPresenter;
            // Forces a layout pass so that cell and record presenters exist before FromCell and
            // FromRecord look them up.
            grid.UpdateLayout();

            bool ind = false;
            // Decides between the two lookups: a real field of the record is reached through its
            // CellValuePresenter, and any other name is searched as an element name inside the
            // record's visual tree.
            foreach (Cell c in dr.Cells)
            {
                if (c.Field.Name == colNm)
                {
                    ind = true;
                    break;
                }
            }

            FrameworkElement ctl = null;
            if (ind)
            {
                // The editor found here is whatever the field's EditorStyle produced, for example
                // the picker or combo set up by SetGridDateTime or SetGridCombo.
                CellValuePresenter cvp = CellValuePresenter.FromCell(dr.Cells[colNm]);
                if (cvp == null) return null;
                ctl = cvp.Editor;
            }
            else
            {
                DataRecordPresenter drp = RecordPresenter.FromRecord(dr) as DataRecordPresenter;
                if (drp == null) return null;
                // Here colNm is used as an element name, for controls placed in a record template
                // rather than bound to a field.
                ctl = Infragistics.Windows.Utilities.GetDescendantFromName(drp, colNm);
            }

            return ctl;
        }

        /// <summary>
        /// Grid 의 Cell의 Editor를 Datetimepicker로 변경
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="colNms"></param>
        public static void SetGridDateTime(JALDETRODataGrid grid, string[] colNms)
        {
            // Every column gets mask yyyy-mm-dd and Raw data mode; the formats array stays all
            // null.
            string[] masks = new string[colNms.Length];
            string[] formats = new string[colNms.Length];
            MaskMode[] dataModes = new MaskMode[colNms.Length];

            for (int i = 0; i < colNms.Length; i++)
            {
                masks[i] = "yyyy-mm-dd";
                dataModes[i] = MaskMode.Raw;
            }

            SetGridDateTime(grid, colNms, masks, formats, dataModes);
        }

        /// <summary>
        /// Grid 의 Cell의 Editor를 Datetimepicker로 변경
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="colNms"></param>
        /// <param name="masks"></param>
        /// <param name="formats"></param>
        /// <param name="dataModes"></param>
        public static void SetGridDateTime(JALDETRODataGrid grid, string[] colNms, string[] masks, string[] formats, MaskMode[] dataModes)
        {
            // Works on the first field layout only; every column name must name a field in it, and
            // masks and dataModes must be at least as long as colNms.
            for (int i = 0; i < colNms.Length; i++)
            {
                Style style = new Style();
                style = new Style(typeof(JALDETRODateTimePicker));
                style.TargetType = typeof(JALDETRODateTimePicker);

                string mask = masks[i];
                MaskMode dataMode = dataModes[i];
                bool setMask = false;
                string col = colNms[i];

                // A null mask adds no mask setter, so a mask from the field's existing editor
                // style is copied over below instead.
                if (mask != null)
                    style.Setters.Add(new Setter(Infragistics.Windows.Editors.XamMaskedEditor.MaskProperty, mask));
                style.Setters.Add(new Setter(Infragistics.Windows.Editors.XamMaskedEditor.DataModeProperty, dataMode));

                // The existing editor style is read before it is replaced so its setters and
                // triggers can be carried into the new style.
                Style editorStyle = grid.FieldLayouts[0].Fields[col].Settings.EditorStyle;
                Style cvpStyle = grid.FieldLayouts[0].Fields[col].Settings.CellValuePresenterStyle;
                Style cellAreaStyle = grid.FieldLayoutSettings.DataRecordCellAreaStyle;

                if (editorStyle != null)
                {
                    // Existing setters are appended after the new ones. An old Mask setter is
                    // dropped only when a new mask was given; other setters, DataMode included,
                    // are copied as they are.
                    foreach (Setter s in editorStyle.Setters)
                    {
                        if (s.Property.Equals(Infragistics.Windows.Editors.XamMaskedEditor.MaskProperty))
                        {
                            if (mask != null) continue;
                        }
                        else if (s.Property.Equals(Infragistics.Windows.Editors.XamMaskedEditor.DataModeProperty))
                        {
                            setMask = true;
                        }
                        style.Setters.Add(s);
                    }

                    #region set triggers
                    // Triggers are copied unchanged so any conditional formatting on the old
                    // editor keeps working.
                    foreach (TriggerBase t in editorStyle.Triggers)
                    {
                        style.Triggers.Add(t);
                    }
                    #endregion
                }
                // Replacing the EditorStyle makes cells of this column edit through a
                // JALDETRODateTimePicker.
                grid.FieldLayouts[0].Fields[col].Settings.EditorStyle = style;
                // Each date column is also fixed to a width of 100 pixels through SetFieldLength.
                ControlHelper.SetFieldLength(grid, new string[] { col }, new double[] { 100 });
            }
        }

        /// <summary>
        /// Grid 의 Cell의 Editor를 MaskTextBox로 변경
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="colNms"></param>
        /// <param name="masks"></param>
        public static void SetGridMaskedText(JALDETRODataGrid grid, string[] colNms, string[] masks)
        {
            // Only the data mode is defaulted to Raw; the masks come from the caller, and a null
            // entry keeps the existing mask.
            MaskMode[] dataModes = new MaskMode[colNms.Length];
            for (int i = 0; i < colNms.Length; i++)
            {
                dataModes[i] = MaskMode.Raw;
            }
            SetGridMaskedText(grid, colNms, masks, dataModes);
        }

        /// <summary>
        /// Grid 의 Cell의 Editor를 MaskTextBox로 변경
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="colNms"></param>
        /// <param name="masks"></param>
        /// <param name="dataModes"></param>
        public static void SetGridMaskedText(JALDETRODataGrid grid, string[] colNms, string[] masks, MaskMode[] dataModes)
        {
            // Same style merge as SetGridDateTime, but targeting JALDETROMaskedTextBox and leaving
            // the column width unchanged.
            for (int i = 0; i < colNms.Length; i++)
            {
                Style style = new Style();
                style = new Style(typeof(JALDETROMaskedTextBox));
                style.TargetType = typeof(JALDETROMaskedTextBox);

                string mask = masks[i];
                MaskMode dataMode = dataModes[i];
                bool setMask = false;
                string col = colNms[i];

                if (mask != null)
                    style.Setters.Add(new Setter(Infragistics.Windows.Editors.XamMaskedEditor.MaskProperty, mask));
                style.Setters.Add(new Setter(Infragistics.Windows.Editors.XamMaskedEditor.DataModeProperty, dataMode));

                Style editorStyle = grid.FieldLayouts[0].Fields[col].Settings.EditorStyle;
                if (editorStyle != null)
                {
                    foreach (Setter s in editorStyle.Setters)
                    {
                        if (s.Property.Equals(Infragistics.Windows.Editors.XamMaskedEditor.MaskProperty))
                        {
                            if (mask != null) continue;
                        }
                        else if (s.Property.Equals(Infragistics.Windows.Editors.XamMaskedEditor.DataModeProperty))
                        {
                            setMask = true;
                        }
                        style.Setters.Add(s);
                    }
                    #region set triggers
                    foreach (TriggerBase t in editorStyle.Triggers)
                    {
                        style.Triggers.Add(t);
                    }
                    #endregion
                }
                grid.FieldLayouts[0].Fields[col].Settings.EditorStyle = style;
            }
        }
        /// <summary>
        /// Loads the common code list for code and binds it with the default CodeValueDescription
        /// and CodeValue paths.
        /// </summary>
        public static Field SetGridCombo(JALDETRODataGrid grid, string colNm, string code)
        {
            IList<CommonCodeT> data = CommonData(code);
            return SetGridCombo<IList<CommonCodeT>>(grid, colNm, data);
        }
        public static Field SetGridCombo<T>(JALDETRODataGrid grid, string colNm, T data) where T : class, IEnumerable
        {
            return SetGridCombo<T>(grid, colNm, data, displayMemberPath, selectedValuePath);
        }
        public static Field SetGridCombo<T>(JALDETRODataGrid grid, string colNm, T data, string displayMemberPath, string selectedValuePath) where T : class, IEnumerable
        {
            // The provider carries the items and binding paths; attaching it through a style
            // setter makes every cell editor in the column share this one list.
            ComboBoxItemsProvider cip = new ComboBoxItemsProvider();
            cip.DisplayMemberPath = displayMemberPath;
            cip.ValuePath = selectedValuePath;
            cip.ItemsSource = data as System.Collections.IEnumerable;

            Style style = new Style();
            style = new Style(typeof(XamComboEditor));
            style.TargetType = typeof(XamComboEditor);

            style.Setters.Add(new Setter(XamComboEditor.ItemsProviderProperty, cip));

            Style editorStyle = grid.FieldLayouts[0].Fields[colNm].Settings.EditorStyle;

            if (editorStyle != null)
            {
                foreach (Setter s in editorStyle.Setters)
                {
                    // The old ItemsProvider setter is skipped so the new list replaces it, while
                    // the other existing setters and triggers are kept.
                    if (s.Property.Equals(XamComboEditor.ItemsProviderProperty)) continue;
                    else style.Setters.Add(s);
                }
                #region set triggers
                foreach (TriggerBase t in editorStyle.Triggers)
                {
                    style.Triggers.Add(t);
                }
                #endregion
            }

            grid.FieldLayouts[0].Fields[colNm].Settings.EditorStyle = style;
            // Returns the configured Field so the caller can adjust it further.
            return grid.FieldLayouts[0].Fields[colNm];
        }

        /// <summary>
        /// Grid 의 Cell Value 정렬
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="colNms"></param>
        /// <param name="alignments"></param>
        public static void SetGridCellAlignment(JALDETRODataGrid grid, string[] colNms, HorizontalAlignment[] alignments)
        {
            // The short form always bases the new style on the shared CellValuePresenterKey
            // resource.
            SetGridCellAlignment(grid, colNms, alignments, true);
        }

        /// <summary>
        /// Grid 의 Cell Value 및 header 문자열 정렬
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="colNms"></param>
        /// <param name="alignments"></param>
        public static void SetGridCellAlignment(JALDETRODataGrid grid, string[] colNms, HorizontalAlignment[] alignments, bool isCellStyle)
        {
            // Rebuilds each named column's CellValuePresenterStyle; the alignments array must be
            // at least as long as colNms.
            for (int i = 0; i < colNms.Length; i++)
            {
                string col = colNms[i];
                // The new style keeps the target type of any existing style, or CellValuePresenter
                // when there is none.
                Style cellValueStyle = grid.FieldLayouts[0].Fields[col].Settings.CellValuePresenterStyle;
                Style style = null;
                if (cellValueStyle != null)
                {
                    style = new Style();
                    style.TargetType = cellValueStyle.TargetType;
                }
                else
                {
                    style = new Style();
                    style.TargetType = typeof(CellValuePresenter);
                }

                if (isCellStyle)
                {
                    // A fresh TaskView is created only to resolve the CellValuePresenterKey
                    // resource through its resource lookup; with isCellStyle false no base style
                    // is applied.
                    object resource = new TaskView().FindResource("CellValuePresenterKey");
                    if (resource != null)
                        style.BasedOn = (Style)resource;
                }
                // The new alignment goes in first, and any older HorizontalContentAlignment setter
                // is skipped below so the new one is not overridden; all other setters and
                // triggers are copied.
                style.Setters.Add(new Setter(Control.HorizontalContentAlignmentProperty, alignments[i]));
                if (cellValueStyle != null)
                {

                    foreach (Setter s in cellValueStyle.Setters)
                    {
                        if (s.Property.Equals(Control.HorizontalContentAlignmentProperty)) continue;
                        else style.Setters.Add(s);
                    }
                    #region set triggers
                    foreach (TriggerBase t in cellValueStyle.Triggers)
                    {
                        style.Triggers.Add(t);
                    }
                    #endregion
                }
                grid.FieldLayouts[0].Fields[col].Settings.CellValuePresenterStyle = style;
            }
        }

        /// <summary>
        /// Grid 데이터에 Multi Column 중복데이터가 있는지 체크
        /// </summary>
        /// <returns></returns>
        public static bool CheckGridDataDup(JALDETRODataGrid grid, string[] colNames)
        {
            JALDETRODataGrid achkGrid = new JALDETRODataGrid();
            // Compares every record with each later record, using the colon-joined key of the
            // named cells, as CheckVODup does. Every record must be a DataRecord for the casts to
            // succeed. For example, with columns {"A","B"} and two records both holding "1" and
            // "x", the keys are both "1:x:".
            for (int i = 0; i < grid.Records.Count; i++)
            {
                DataRecord dr = (DataRecord)grid.Records[i];
                string compVal = "";
                foreach (string colN in colNames) compVal = compVal + ConvertToString(dr.Cells[colN].Value) + ":";

                for (int j = i + 1; j < grid.Records.Count; j++)
                {
                    DataRecord dr1 = (DataRecord)grid.Records[j];
                    string tmpVal = "";
                    foreach (string colN in colNames) tmpVal = tmpVal + ConvertToString(dr1.Cells[colN].Value) + ":";
                    if (compVal == tmpVal)
                    {
                        // The second record of the first duplicate pair is activated and selected
                        // on its first named column before returning true, so the user sees which
                        // row repeats.
                        SelectCell((dr1.Cells[colNames[0]]));
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gird Layout Editable 속성 세팅
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="edit"></param>
        public static void SetGridAllowEdit(JALDETRODataGrid grid, bool edit)
        {
            SetGridAllowEdit(grid, null, edit);
        }

        /// <summary>
        /// Gird Column Editable 속성 세팅
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="colNames"></param>
        /// <param name="edit"></param>
        public static void SetGridAllowEdit(JALDETRODataGrid grid, string[] colNames, bool edit)
        {
            FieldLayout layout = grid.FieldLayouts[0];
            FieldSettings setting = layout.FieldSettings;
            FieldLayoutSettings layoutSetting = grid.FieldLayoutSettings;

            // A null column list applies to the whole first layout. Disabling also turns off add
            // and delete, but enabling does not turn them back on; those stay as they were.
            if (colNames == null)
            {
                if (!edit)
                {
                    layoutSetting.AllowAddNew = false;
                    layoutSetting.AllowDelete = false;
                }
                setting.AllowEdit = edit;
            }
            else
            {
                // With named columns only the per-field AllowEdit changes, and those settings
                // override the layout-wide one.
                foreach (string colNm in colNames) layout.Fields[colNm].Settings.AllowEdit = edit;
            }
        }


        /// <summary>
        /// 그리드 필터 옵션 설정
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="filterUIType"></param>
        /// <param name="filterClearButtonLocation"></param>
        /// <param name="fecordFilterAction"></param>
        public static void SetGridFilteringOption(JALDETRODataGrid grid,
            FilterUIType filterUIType = FilterUIType.LabelIcons,
            FilterClearButtonLocation filterClearButtonLocation = FilterClearButtonLocation.RecordSelectorAndFilterCell,
            RecordFilterAction fecordFilterAction = RecordFilterAction.Hide)
        {
            FieldLayout fieldLayout = grid.FieldLayouts[0];
            FieldLayoutSettings fieldLayoutSetting = grid.FieldLayoutSettings;
            FieldSettings fieldSetting = fieldLayout.FieldSettings;
            
            // Writes the three filter options onto the grid's FieldLayoutSettings, then forces a
            // layout pass so they take effect on the current display.
            fieldLayoutSetting.FilterUIType = filterUIType;
            fieldLayoutSetting.FilterClearButtonLocation = filterClearButtonLocation;
            fieldLayoutSetting.FilterAction = fecordFilterAction;
            grid.UpdateLayout();

        }

        /// <summary>
        /// Gird Filtering 설정
        /// </summary>
        /// <param name="grid"></param>
        public static void SetGridFiltering(JALDETRODataGrid grid)
        {
            SetGridFiltering(grid, null);
        }

        /// <summary>
        /// Gird Filtering 설정
        /// </summary>
        /// <param name="grid"></param>
        public static void SetGridFiltering(JALDETRODataGrid grid, string[] colNames)
        {
            FieldLayout layout = grid.FieldLayouts[0];
            FieldSettings setting = layout.FieldSettings;
            FieldLayoutSettings layoutSetting = grid.FieldLayoutSettings;
            // The filter UI is always switched to a filter record, even when only some columns are
            // made filterable.
            layoutSetting.FilterUIType = FilterUIType.FilterRecord;
            if (colNames == null)
            {
                // Null enables record filtering layout-wide; otherwise only the named fields get
                // it.
                setting.AllowRecordFiltering = true;
            }            
            else
            {
                foreach (string colNm in colNames) layout.Fields[colNm].Settings.AllowRecordFiltering = true;
            }
        }

        /// <summary>
        /// Gird Layout Fixing 설정
        /// </summary>
        /// <param name="grid"></param>
        public static void SetGridFixing(JALDETRODataGrid grid)
        {
            SetGridFixing(grid, null);
        }

        /// <summary>
        /// Gird Layout Fixing 설정
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="colNames"></param>
        public static void SetGridFixing(JALDETRODataGrid grid, string[] colNames)
        {
            FieldLayout layout = grid.FieldLayouts[0];
            FieldSettings setting = layout.FieldSettings;
            FieldLayoutSettings layoutSetting = grid.FieldLayoutSettings;
            if (colNames == null)
            {
                setting.AllowFixing = AllowFieldFixing.Near;
            }
            else
            {
                // Both branches let the user fix columns to the near edge. With names, every field
                // from index 0 up to the field named last in colNames is fixed, and the other
                // names play no part. For example, if the last name is at index 2, fields 0, 1 and
                // 2 are fixed. The array must not be empty.
                setting.AllowFixing = AllowFieldFixing.Near;
                for (int i = 0; i < layout.Fields[colNames[colNames.Length - 1]].Index + 1; i++)
                {
                    layout.Fields[i].FixedLocation = FixedFieldLocation.FixedToNearEdge;
                }
            }
        }

        /// <summary>
        /// Grid Colum Width 설정
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="colNms"></param>
        public static void SetFieldLength(JALDETRODataGrid grid, string[] colNms)
        {
            SetFieldLength(grid, colNms, null);
        }

        /// <summary>
        /// Grid Colum Width 설정
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="colNms"></param>
        public static void SetFieldLength(JALDETRODataGrid grid, string[] colNms, double[] colLengths)
        {
            FieldLayout layout = grid.FieldLayouts[0];
            FieldSettings setting = layout.FieldSettings;
            FieldLayoutSettings layoutSetting = grid.FieldLayoutSettings;

            for (int i = 0; i < colNms.Length; i++)
            {
                FieldLength length;
                // Given lengths are pixel widths matched to colNms by position; without them each
                // column gets an Auto-type width constructed with the value 60.
                if (colLengths != null)
                {
                    length = new FieldLength(colLengths[i], FieldLengthUnitType.Pixel);
                    layout.Fields[colNms[i]].Width = length;
                }
                else
                {
                    length = new FieldLength(60, FieldLengthUnitType.Auto);
                    layout.Fields[colNms[i]].Width = length;
                }
            }
        }

        /// <summary>
        /// Grid Record 여부 확인
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static bool IsRecord(object obj)
        {
            // Returns true when obj sits inside a DataRecordCellArea, that is, within a data row's
            // cell area, and false for null, non-DependencyObject values or elements outside any
            // record.
            DependencyObject parent = obj as DependencyObject;
            if (parent == null) return false;

            DataRecordCellArea cell = Infragistics.Windows.Utilities.GetAncestorFromType(parent, typeof(DataRecordCellArea), true) as DataRecordCellArea;
            if (cell == null) return false;

            return true;
        }

        #endregion

        #region radio button, check box

        public static void SetRadioList(StackPanel ctl, string name, IList<CommonCodeT> data, string checkVal)
        {
            System.Windows.Data.Binding binding = new System.Windows.Data.Binding("acoprSortTpcd");
            foreach (CommonCodeT c in data)
            {
                
            }
        }
        
        #endregion

        #region combo function

        public static string GetComboValue(JALDETROComboBox combo)
        {
            // Reads CodeValue from the selected CommonCodeT.
            return GetComboValue<CommonCodeT>(combo, selectedValuePath);
        }
        public static string GetComboValue<T>(JALDETROComboBox combo, string name) where T : class
        {
            if (combo.SelectedItem == null) return "";

            // The selected item is cast to T, so a combo holding other item types makes the cast
            // throw; no selection yields "".
            return GetPropertyValue((T)combo.SelectedItem, name);
        }
        public static JALDETROComboBox SetCombo<T>(JALDETROComboBox combo, T data, string displayMemberPath, string selectedValuePath) where T : class
        {
            // The source is cleared first so the display and value paths can be changed before the
            // data is bound again.
            combo.ItemsSource = null;

            // A blank path keeps the combo's current path instead of clearing it.
            if (ControlHelper.ConvertToString(displayMemberPath) != "")
                combo.DisplayMemberPath = displayMemberPath;
            if (ControlHelper.ConvertToString(selectedValuePath) != "")
                combo.SelectedValuePath = selectedValuePath;

            // Data that does not implement IEnumerable becomes null through the as cast, leaving
            // the combo empty.
            combo.ItemsSource = data as System.Collections.IEnumerable;

            return combo;
        }

        public static JALDETROComboBox SetCombo<T>(JALDETROComboBox combo, T data) where T : class, IEnumerable
        {
            return SetCombo<T>(combo, data, displayMemberPath, selectedValuePath);
        }

        public static JALDETROComboBox SetCombo(JALDETROComboBox combo, string code)
        {
            // Fills the combo from the common code list for code, using the default paths.
            IList<CommonCodeT> data = CommonData(code);
            return SetCombo<IList<CommonCodeT>>(combo, data);
        }

        public static void SetComboListAllValue(JALDETROComboBox combo, bool addAllValue, bool allInd, string selectedValue)
        {
            // CommonCodeT form of the generic overload.
            SetComboListAllValue<CommonCodeT>(combo, addAllValue, allInd, selectedValue);
        }

        public static void SetComboListAllValue<T>(JALDETROComboBox combo, bool addAllValue, bool allInd, string selectedValue) where T : class, new()
        {
            if (addAllValue)
            {
                // The current ItemsSource must be an IList<T>; the extra entry is inserted into
                // that same list object.
                IList<T> list = combo.ItemsSource as IList<T>;

                T allVO = new T();

                // The extra entry gets "" on the property named by SelectedValuePath and all_ind
                // or select_ind on the one named by DisplayMemberPath, so both paths must name
                // string properties of T.
                foreach (PropertyInfo item in allVO.GetType().GetProperties())
                {
                    if (item.Name == combo.SelectedValuePath)
                    {
                        if (allInd) item.SetValue(allVO, "", null);
                        else item.SetValue(allVO, "", null);
                    }
                    if (item.Name == combo.DisplayMemberPath)
                    {
                        if (allInd) item.SetValue(allVO, all_ind, null);
                        else item.SetValue(allVO, select_ind, null);
                    }
                }

                T[] objs = list.ToArray<T>();
                T[] objs1 = new T[] { allVO };
                // The entry is added only when no item already shows the same display text, so
                // repeated calls do not stack entries. Rebinding through SetCombo makes the combo
                // show the inserted item.
                if (!CheckVODup<T, T>(objs, objs1, new string[] { combo.DisplayMemberPath }))
                {
                    list.Insert(0, allVO);
                    SetCombo<IList<T>>(combo, list, combo.DisplayMemberPath, combo.SelectedValuePath);
                }
            }
            // The selection is applied whether or not an entry was added.
            SetComboVal(combo, selectedValue);
        }


        public static void SetComboVal(JALDETROComboBox combo, string val)
        {
            // An empty value selects the first item, which is the extra entry when one was
            // inserted; an empty list is left alone.
            if (val == "")
            {
                if (combo.Items.Count > 0)
                {
                    combo.SelectedIndex = 0;
                }
            }
            else
            {
                combo.SelectedValue = val;
                // A value that matches no item leaves SelectedIndex at -1, so the first item is
                // selected instead and the combo never stays without a selection while it has
                // items.
                if (combo.SelectedIndex < 0 && combo.Items.Count > 0) combo.SelectedIndex = 0;
            }
        }

        #endregion

        #region File Dialog

        public static string SaveDlgFile()
        {
            // The default filter offers the xls extension only.
            return SaveDlgFile("Excel File (*.xls)|*.xls");
        }

        public static string SaveDlgFile(string filter)
        {
            SaveFileDialog Dlg = new SaveFileDialog();
            Dlg.Filter = filter;
            // Returns null when the dialog is cancelled or closed, otherwise the chosen path.
            if (Dlg.ShowDialog() != true) return null;

            return Dlg.FileName;
        }

        public static string OpenDlgFile()
        {
            return OpenDlgFile("이미지파일(*.jpg, *.gif)|*.jpg;*.gif;");
        }

        public static string OpenDlgFile(string filter)
        {
            OpenFileDialog Dlg = new OpenFileDialog();
            Dlg.Filter = filter;
            // Only a single file can be picked; cancelling returns null.
            Dlg.Multiselect = false;
            if (Dlg.ShowDialog() != true) return null;

            return Dlg.FileName;
        }

        #endregion

        #region control value function
        public static void SelectCell(Cell cell)
        {
            if (cell == null) return;
            // The cell is made both active and selected; a null cell is ignored.
            cell.IsActive = true;
            cell.IsSelected = true;
        }

        /// <summary>
        /// 컨트롤 비활성화
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="ind"></param>
        public static void DisableControl(FrameworkElement ctl, bool ind)
        {
            if (ctl == null) return;

            // Text boxes and masked boxes are made read-only and stay enabled; combos have their
            // drop-down closed before being disabled, so an open list does not stay up; every
            // other element only has IsEnabled toggled.
            if (ctl is JALDETROTextBox)
            {
                JALDETROTextBox txt = ctl as JALDETROTextBox;
                txt.IsReadOnly = ind;
            }
            else if (ctl is JALDETROMaskedTextBox)
            {
                JALDETROMaskedTextBox mask = ctl as JALDETROMaskedTextBox;
                mask.IsReadOnly = ind;
            }
            else if (ctl is JALDETROComboBox)
            {
                JALDETROComboBox txt = ctl as JALDETROComboBox;
                txt.IsDropDownOpen = false;
                ctl.IsEnabled = !ind;
            }
            else
            {
                ctl.IsEnabled = !ind;
            }
        }

        /// <summary>
        /// 컨트롤 배열 비활성화
        /// </summary>
        /// <param name="ctls"></param>
        /// <param name="ind"></param>
        public static void DisableControl(FrameworkElement[] ctls, bool ind)
        {
            foreach (FrameworkElement ctl in ctls)
            {
                DisableControl(ctl, ind);
            }
        }
        public static void DisableControl(FrameworkElement[] ctls, bool ind, bool clear)
        {
            foreach (FrameworkElement ctl in ctls)
            {
                // Each control is disabled first and then cleared when clear is true.
                DisableControl(ctl, ind);
                if (clear)
                    ClearControlValue(ctl);
            }
        }

        public static void DisableControl(Grid grd, bool ind, params FrameworkElement[] expElements)
        {
        }

        /// <summary>
        /// 컨트롤값 초기화
        /// </summary>
        /// <param name="ctl"></param>
        public static void ClearControlValue(FrameworkElement ctl)
        {
            // Resets the value of each known control type; elements of any other type are left
            // untouched.
            if (ctl == null) return;

            if (ctl is JALDETROTextBox)
            {
                JALDETROTextBox txt = ctl as JALDETROTextBox;
                txt.Text = "";
            }
            else if (ctl is JALDETROMaskedTextBox)
            {
                JALDETROMaskedTextBox mask = ctl as JALDETROMaskedTextBox;
                mask.Text = "";
            }
            else if (ctl is JALDETRODateTimePicker)
            {
                JALDETRODateTimePicker dt = ctl as JALDETRODateTimePicker;
                dt.Text = "";
            }
            else if (ctl is JALDETROComboBox)
            {
                JALDETROComboBox combo = ctl as JALDETROComboBox;
                combo.IsDropDownOpen = false;
                // A combo is reset to its first item rather than to no selection.
                SetComboVal(combo, "");
            }
            else if (ctl is CommonSearchControl)
            {
                CommonSearchControl com = ctl as CommonSearchControl;
                com.CodeValue = "";
                com.NameValue = "";
            }
            else if (ctl is AccountSearchControl)
            {
                AccountSearchControl com = ctl as AccountSearchControl;
                // Only the fields of CurrentAccount are blanked; the object itself stays, so it
                // must not be null.
                com.CurrentAccount.Acopno = "";
                com.CurrentAccount.Acopseq = "";
                com.CurrentAccount.Accacd = "";
                com.CurrentAccount.AccountNo = "";
                com.CurrentAccount.AccountName = "";
                com.CurrentAccount.AccacdNm = "";
            }
            else if (ctl is JALDETRORadioButton)
            {
                JALDETRORadioButton btn = ctl as JALDETRORadioButton;
                // The Tag acts as the default: a radio button whose Tag starts with "1" or "Y" is
                // checked again, and all others are unchecked.
                if (Substring(btn.Tag, 0, 1) == "1" || Substring(btn.Tag, 0, 1) == "Y")
                    btn.IsChecked = true;
                else
                    btn.IsChecked = false;
            }
            else if (ctl is JALDETROCheckBox)
            {
                JALDETROCheckBox btn = ctl as JALDETROCheckBox;
                btn.IsChecked = false;
            }
            else if (ctl is JALDETROPhoneNumber)
            {
                JALDETROPhoneNumber phone = ctl as JALDETROPhoneNumber;
                phone.AreaNo = "";
                phone.CodeNo = "";
                phone.SvcNo = "";
            }
            else if (ctl is KSDEMailAddress)
            {
                KSDEMailAddress email = ctl as KSDEMailAddress;
                email.Value = "";
            }
        }


        /// <summary>
        /// 컨트롤 배열 값 초기화
        /// </summary>
        /// <param name="ctls"></param>
        public static void ClearControlValue(FrameworkElement[] ctls)
        {
            foreach (FrameworkElement ctl in ctls)
            {
                ClearControlValue(ctl);
            }
        }

        #endregion

        #region control validate function
        public static void MessageBoxError(DependencyObject parent, string msg)
        {
            // Modal error box with an OK button, owned by parent.
            JaldetroMessageBox.Show(parent, Options.OK, msg, MessageBoxType.Error);
        }
        public static void MessageBoxError(DependencyObject parent, string msg, bool hide)
        {
            if (hide) MessageBoxError(parent, msg);
            else
                JaldetroMessageBox.Show(parent, Options.OK, msg, MessageBoxType.Error);
        }

        public static void MessageBoxNotice(DependencyObject parent, string msg)
        {
            // Same as MessageBoxError but shown with the Notice type.
            JaldetroMessageBox.Show(parent, Options.OK, msg, MessageBoxType.Notice);
        }
        public static void MessageBoxNotice(DependencyObject parent, string msg, bool hide)
        {
            if (hide) MessageBoxNotice(parent, msg);
            else
                JaldetroMessageBox.Show(parent, Options.OK, msg, MessageBoxType.Notice);
        }

        /// <summary>
        /// Grid 정보조회시 필수입력 칼럼이 있는지 확인
        /// </summary>
        /// <returns></returns>
        public static bool ValidateGrid(DependencyObject parent, JALDETRODataGrid ctl, string[] columns)
        {
            // With null messages each empty column is reported with the default message built from
            // its field label.
            return ValidateGrid(parent, ctl, columns, null);
        }

        /// <summary>
        /// Grid 정보조회시 필수입력 칼럼이 있는지 확인
        /// </summary>
        /// <returns></returns>
        public static bool ValidateGrid(DependencyObject parent, JALDETRODataGrid ctl, string[] columns, string[] messages)
        {
            // Records are checked in order, and the first failing record stops the loop, so at
            // most one message is shown.
            foreach (DataRecord dr in ctl.Records)
            {
                if (!ValidateGrid(parent, dr, columns, messages)) return false;
            }
            return true;
        }

        public static bool ValidateGrid(DependencyObject parent, DataRecord dr, string[] columns)
        {
            return ValidateGrid(parent, dr, columns, null);
        }

        public static bool ValidateGrid(DependencyObject parent, DataRecord dr, string[] columns, string[] messages)
        {
            Cell cell = null;
            for (int i = 0; i < columns.Length; i++)
            {
                // Each name must be a field of the record.
                cell = dr.Cells[columns[i]];
                // Blank, DBNull and "0" all count as missing. For example, with columns {"A","B"}
                // and a record holding "x" and "0", column B fails.
                if (ControlHelper.ConvertToString(cell.Value) == ""
                    || ControlHelper.ConvertToString(cell.Value) == "0")
                {
                    // An empty or absent message falls back to the IODA0005 resource formatted
                    // with the field label; messages must be at least as long as columns when
                    // given.
                    if (messages == null || messages[i] == "")
                        ControlHelper.MessageBoxError(parent, string.Format(Resources.IODA0005, cell.Field.Label.ToString()));
                    else
                        ControlHelper.MessageBoxError(parent, messages[i]);
                    // The failing cell is selected before returning false so the user lands on it.
                    SelectCell(cell);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 컨트롤 값 체크
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="msg"></param>
        public static bool ValidateControl(DependencyObject parent, FrameworkElement ctl, string msg)
        {
            return ValidateControl(parent, ctl, msg, true);
        }
        public static bool ValidateControl(DependencyObject parent, FrameworkElement ctl)
        {
            // Without a message the error box shows an empty text for most control types; only the
            // account branch substitutes its own default text.
            return ValidateControl(parent, ctl, "", true);
        }

        /// <summary>
        /// 컨트롤 값 체크
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="msg"></param>
        public static bool ValidateControl(DependencyObject parent, FrameworkElement ctl, string msg, bool focus)
        {
            // Each known control type has its own emptiness test. On failure an error box is
            // shown, focus is moved when focus is true and the control can take input, and false
            // is returned. Any other control type passes as valid.
            if (ctl is JALDETROTextBox)
            {
                JALDETROTextBox backCtl = ctl as JALDETROTextBox;
                if (ControlHelper.ConvertToString(backCtl.Text) == "")
                {
                    MessageBoxError(parent, msg);
                    if (focus && !backCtl.IsReadOnly && backCtl.IsEnabled) backCtl.Focus();
                    return false;
                }
            }
            else if (ctl is JALDETROMaskedTextBox)
            {
                JALDETROMaskedTextBox backCtl = ctl as JALDETROMaskedTextBox;
                // For masked boxes the Value is tested, and "0" counts as empty as well as blank.
                if (ControlHelper.ConvertToString(backCtl.Value) == ""
                    || ControlHelper.ConvertToString(backCtl.Value) == "0")
                {
                    MessageBoxError(parent, msg);
                    if (focus && !backCtl.IsReadOnly && backCtl.IsEnabled) backCtl.Focus();
                    return false;
                }
            }
            else if (ctl is JALDETRODateTimePicker)
            {
                JALDETRODateTimePicker backCtl = ctl as JALDETRODateTimePicker;
                // For date pickers the Value is tested, so a null date is empty.
                if (ControlHelper.ConvertToString(backCtl.Value) == "")
                {
                    MessageBoxError(parent, msg);
                    if (focus && !backCtl.IsReadOnly && backCtl.IsEnabled) backCtl.Focus();
                    return false;
                }
            }
            else if (ctl is JALDETROComboBox)
            {
                JALDETROComboBox backCtl = ctl as JALDETROComboBox;
                // For combos the selected value is tested, so the extra entry inserted with ""
                // fails here.
                if (ControlHelper.ConvertToString(backCtl.SelectedValue) == "")
                {
                    MessageBoxError(parent, msg);
                    if (focus && backCtl.IsEnabled) backCtl.Focus();
                    return false;
                }
            }
            else if (ctl is CommonSearchControl)
            {
                CommonSearchControl backCtl = ctl as CommonSearchControl;
                if (ControlHelper.ConvertToString(backCtl.CodeValue) == "")
                {
                    MessageBoxError(parent, msg);
                    if (focus && backCtl.IsEnabled) backCtl.Focus();
                    return false;
                }
            }
            else if (ctl is AccountSearchControl)
            {
                AccountSearchControl backCtl = ctl as AccountSearchControl;
                // Sequence format needs both Acopno and Acopseq, and formatted accounts need a
                // number. Any other AccountFormat value passes without a check.
                if (backCtl.AccountFormat == AccountFormat.SEQUENCE)
                {
                    if (ControlHelper.ConvertToString(backCtl.CurrentAccount.Acopno) == ""
                        || ControlHelper.ConvertToString(backCtl.CurrentAccount.Acopseq) == "")
                    {
                        if (msg == "")
                            ControlHelper.MessageBoxError(parent, string.Format(Resources.IODA0005, "계좌식별번호"));
                        else
                            MessageBoxError(parent, msg);
                        if (focus && backCtl.IsEnabled) backCtl.Focus();
                        return false;
                    }
                }
                else if (backCtl.AccountFormat == AccountFormat.FORMAT)
                {
                    // Dashes are removed before the test, so a number made only of dashes or of
                    // "0" counts as empty.
                    if (ControlHelper.ConvertToString(backCtl.CurrentAccount.AccountNo).Replace("-", "") == "" ||
                        ControlHelper.ConvertToString(backCtl.CurrentAccount.AccountNo).Replace("-", "") == "0")
                    {
                        if (msg == "")
                            ControlHelper.MessageBoxError(parent, string.Format(Resources.IODA0005, "계좌번호"));
                        else
                            MessageBoxError(parent, msg);
                        if (focus && backCtl.IsEnabled) backCtl.Focus();
                        return false;
                    }
                }
            }
            else if (ctl is JALDETRORadioButton)
            {
                JALDETRORadioButton backCtl = ctl as JALDETRORadioButton;
                // The test is IsChecked == false, so an indeterminate (null) state passes.
                if (backCtl.IsChecked == false)
                {
                    MessageBoxError(parent, msg);
                    if (focus && backCtl.IsEnabled) backCtl.Focus();
                    return false;
                }
            }
            else if (ctl is JALDETROCheckBox)
            {
                JALDETROCheckBox backCtl = ctl as JALDETROCheckBox;
                if (backCtl.IsChecked == false)
                {
                    MessageBoxError(parent, msg);
                    if (focus && backCtl.IsEnabled) backCtl.Focus();
                    return false;
                }
            }
            else if (ctl is JALDETROPhoneNumber)
            {
                // All three parts of the phone number are required; any blank part fails.
                JALDETROPhoneNumber backCtl = ctl as JALDETROPhoneNumber;
                if (ControlHelper.ConvertToString(backCtl.AreaNo) == ""
                    || ControlHelper.ConvertToString(backCtl.CodeNo) == ""
                    || ControlHelper.ConvertToString(backCtl.SvcNo) == "")
                {
                    MessageBoxError(parent, msg);
                    if (focus && backCtl.IsEnabled) backCtl.Focus();
                    return false;
                }
            }
            else if (ctl is KSDEMailAddress)
            {
                KSDEMailAddress backCtl = ctl as KSDEMailAddress;
                if (ControlHelper.ConvertToString(backCtl.Value) == "")
                {
                    MessageBoxError(parent, msg);
                    if (focus && backCtl.IsEnabled) backCtl.Focus();
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Util

        public static void ShowTaskView(DependencyObject pParent, string pViewKey, string pViewNm)
        {
            var taskView = pParent as TaskView;

            // An empty key opens nothing.
            if (String.IsNullOrEmpty(pViewKey)) return;

            // The view opens only when the user has menu authority for the key; otherwise the call
            // returns quietly.
            if (!JALDETROUserInfoUtil.HasMenuAuthority(taskView, pViewKey)) return;

            // The key doubles as the title when no name is given.
            taskView.viewManager.AddTaskView(pViewKey, String.IsNullOrEmpty(pViewNm) ? pViewKey : pViewNm);
        }

        #endregion

        #region Popup Windows

        #endregion
    }
}
