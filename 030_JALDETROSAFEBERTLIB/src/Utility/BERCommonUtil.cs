/*
 * Static helpers for WPF screens that bind common codes to combo boxes and data grid editors,
 * enable or disable whole control trees, and read settings packed into a control's Uid. They also
 * copy one value object into another by reflection. Common codes are read from the
 * ICommonCodeProvider resolved from the application's ServiceLocator, so Application.Current must
 * implement IApplication. The add-row helpers rebuild ItemsSource around a new first item, created
 * by reflection from the bound element type and filled through SelectedValuePath and
 * DisplayMemberPath. Those paths and a generic ItemsSource must therefore be in place before the
 * helpers run, although the overloads that take a list or a code set the source themselves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Reflection;
using System.Collections;

using Infragistics.Windows.Editors;
using Cylerel.Controls;

using JALDETRO.UIFramework;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BER.TLIB.Utility
{
    public class BERCommonUtil
    {

        /// <summary>
        /// 공통코드를 가지고 온다
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public static IList<CommonCodeT> CommonData(string code)
        {
            // The provider is resolved again on every call; this class keeps nothing between
            // lookups.
            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            return provider.GetCode(code);
        }

        /// <summary>
        /// 공통코드 Value를 이용하여 CodeValueDescription을 가져오는 메소드
        /// </summary>
        /// <param name="code"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string CommonName(string code, string value)
        {
            IList<CommonCodeT> list = CommonData(code);

            // Linear search that returns the description of the first entry whose CodeValue equals
            // value, or "" when none matches. For example, value "02" in [("01","A"),("02","B")]
            // gives "B".
            foreach (CommonCodeT obj in list)
            {
                if (obj.CodeValue == value)
                {
                    return obj.CodeValueDescription;
                }
            }
            return "";
        }

        /// <summary>
        /// 공통코드 CodeValueDescription을 이용하여 CodeValue를 가져오는 메소드
        /// </summary>
        /// <param name="code"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string CommonCode(string code, string value)
        {
            IList<CommonCodeT> list = CommonData(code);

            // Reverse of CommonName: it matches on the description and returns the first matching
            // CodeValue, or "" when none matches.
            foreach (CommonCodeT obj in list)
            {
                if (obj.CodeValueDescription == value)
                {
                    return obj.CodeValue;
                }
            }
            return "";
        }

        /// <summary>
        /// Converts the dictionary into an n-by-2 array in the dictionary's enumeration order, with
        /// the key in column 0 and the value in column 1, and passes it to
        /// JALDETROComboBoxUtil.SetComboItems. An empty dictionary yields a 0-by-2 array.
        /// </summary>
        public static void SetComboItems(JALDETROComboBox comboBox, Dictionary<string, string> dict)
        {

            int max = dict.Keys.Count;
            string[,] items = new string[max, 2];

            int cnt = 0;
            foreach (KeyValuePair<string, string> obj in dict)
            {
                items[cnt, 0] = obj.Key;
                items[cnt, 1] = obj.Value;
                cnt++;
            }

            JALDETROComboBoxUtil.SetComboItems(comboBox, items);
        }

        /// <summary>
        /// 해당 root 객체의 하위 컨트롤들을 일괄적으로 활성화 한다.
        /// </summary>
        /// <param name="rootObject"></param>
        public static void EnableAllChildControl(object rootObject)
        {
            BERCommonUtil.SetEnableControlByParameter(rootObject, true);
        }

        /// <summary>
        /// 해당 root 객체의 하위 컨트롤들을 일괄적으로 비활성화 한다.
        /// </summary>
        /// <param name="rootObject"></param>
        public static void DisableAllChildControl(object rootObject)
        {
            BERCommonUtil.SetEnableControlByParameter(rootObject, false);
        }

        /// <summary>
        /// Sets IsEnabled only on those objects from WpfTreeHelper.SelectObjects that are Controls;
        /// other DependencyObjects in the result are left alone. A rootObject that is not a
        /// DependencyObject reaches SelectObjects as null.
        /// </summary>
        private static void SetEnableControlByParameter(object obj, bool value)
        {
            List<DependencyObject> list = WpfTreeHelper.SelectObjects<DependencyObject>(obj as DependencyObject);

            foreach (DependencyObject obj2 in list)
            {
                if (obj2 is Control) ((Control)obj2).IsEnabled = value;
            }
        }

        /// <summary>
        /// Inserts a new item at index by building an instance of ItemsSource's first generic
        /// argument, such as CommonCodeT for a List&lt;CommonCodeT&gt;. It writes codeValue and
        /// codeValueDescription into the properties named by SelectedValuePath and
        /// DisplayMemberPath.
        /// </summary>
        private static void addComboboxItem(JALDETROComboBox combobox, string codeValue, string codeValueDescription, int index)
        {
            // Any exception is swallowed and leaves the combo box as it was. Examples include a
            // null or non-generic ItemsSource, an element type without a public parameterless
            // constructor, or a path that matches no property.
            try
            {


                Type type = combobox.ItemsSource.GetType().GetGenericArguments()[0];
                string selectedValuePath = combobox.SelectedValuePath;
                string displayValuePath = combobox.DisplayMemberPath;

                object item = Activator.CreateInstance(type);
                PropertyInfo propCd = type.GetProperties().Where(prop => prop.Name == selectedValuePath).ToList()[0];
                PropertyInfo propNm = type.GetProperties().Where(prop => prop.Name == displayValuePath).ToList()[0];

                propCd.SetValue(item, codeValue, null);
                propNm.SetValue(item, codeValueDescription, null);

                // ItemsSource is replaced by a new List<object> copy, so the caller's list is not
                // changed. Because the new source has element type object, a later call on the
                // same combo box finds no matching property and adds nothing.
                List<Object> temp = combobox.ItemsSource.Cast<Object>().ToList();
                temp.Insert(index, item);
                combobox.ItemsSource = temp;
            }
            catch (Exception)
            {
            }       
        }

        /// <summary>
        /// 첫번째 행에 "" : "" 형식의 행을 추가한다
        /// 리스트바인딩 해야 함.
        /// </summary>
        /// <param name="combobox"></param>
        /// <param name="codeValueDescription"></param>
        public static void AddComboboxItemOnTop(JALDETROComboBox combobox, string codeValueDescription)
        {
            addComboboxItem(combobox, String.Empty, codeValueDescription, 0);
        }

        /// <summary>
        /// 첫번째 행에 "xValue" 형식의 행을 추가한다
        /// 리스트바인딩 해야 함.
        /// </summary>
        /// <param name="combobox"></param>
        /// <param name="codeValue"></param>
        /// <param name="codeValueDescription"></param>
        public static void AddComboboxItemOnTop(JALDETROComboBox combobox, string codeValue, string codeValueDescription)
        {
            addComboboxItem(combobox, codeValue, codeValueDescription, 0);
        }

        /// <summary>
        /// 콤보박스에 바인딩 후 가장 위에 라인 추가할 때 사용 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="combobox"></param>
        /// <param name="voList"></param>
        /// <param name="codeDescription"></param>
        public static void AddComboboxItemOnTop<T>(JALDETROComboBox combobox, IList<T> voList, string codeDescription)
        {
            // Binding voList first makes its runtime type decide the new item's type; the combo
            // box's SelectedValuePath and DisplayMemberPath must already name properties of T.
            combobox.ItemsSource = voList;
            addComboboxItem(combobox, String.Empty, codeDescription, 0);
        }

        /// <summary>
        /// 콤보박스에 바인딩 후 가장 위에 라인 추가할 때 사용 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="combobox"></param>
        /// <param name="voList"></param>
        public static void AddComboboxItemOnTop<T>(JALDETROComboBox combobox, IList<T> voList, string codeValue, string codeDescription)
        {
            combobox.ItemsSource = voList;
            addComboboxItem(combobox, codeValue, codeDescription, 0);
        }

        /// <summary>
        /// 첫행에 "전체" 라는 행을 추가해준다.
        /// 리스트바인딩 해야 함.
        /// </summary>
        /// <param name="combobox"></param>
        /// <param name="code"></param>
        public static void AddComboboxTotalItemOnTop(JALDETROComboBox combobox, string code)
        {
            IList<CommonCodeT> list = BERCommonUtil.CommonData(code);
            BERCommonUtil.AddComboboxTotalItemOnTop(combobox, list);
        }

        /// <summary>
        /// 첫행에 "전체" 라는 행을 추가해준다.
        /// 리스트바인딩 해야 함.
        /// </summary>
        /// <param name="combobox"></param>
        /// <param name="commonCodeList"></param>
        public static void AddComboboxTotalItemOnTop(JALDETROComboBox combobox, IList<CommonCodeT> commonCodeList)
        {
            // The paths are set before binding so addComboboxItem finds CodeValue and
            // CodeValueDescription on CommonCodeT; the added row has an empty code and the text
            // "전체".
            combobox.DisplayMemberPath = "CodeValueDescription";
            combobox.SelectedValuePath = "CodeValue";
            combobox.ItemsSource = commonCodeList;
            addComboboxItem(combobox, String.Empty, "전체", 0);
        }

        /// <summary>
        /// COMBOBOX에 COMMONCODE를 바인딩한다.
        /// </summary>
        /// <param name="comboBox"></param>
        /// <param name="commonCodeId"></param>
        /// <param name="removeAtList">제거 할 목록</param>
        public static void ComboboxBinding(JALDETROComboBox comboBox, string commonCodeId, List<int> removeAtList = null)
        {
            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> list = provider.GetCode(commonCodeId);
            if (removeAtList != null)
            {
                // Indexes are removed from highest to lowest so earlier removals do not shift the
                // ones still pending: removing {1,3} from A,B,C,D,E gives A,C,E. Out-of-range
                // indexes are skipped, and a repeated index removes two different items.
                IOrderedEnumerable<Int32> removeAtList2 = removeAtList.OrderByDescending(x => x);
                foreach (Int32 i in removeAtList2)
                {
                    if (i >= 0 && i < list.Count)
                        list.RemoveAt(i);
                }
            }
            comboBox.DisplayMemberPath = "CodeValueDescription";
            comboBox.SelectedValuePath = "CodeValue";
            comboBox.ItemsSource = list;
        }

        public static void ComboboxBinding(JALDETROComboBox comboBox, string commonCodeId, List<string> commonCodeDeleteList)
        {
            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> list = provider.GetCode(commonCodeId);
            
            IEnumerable<CommonCodeT> realList = null;

            // Keeps only entries whose CodeValue is not in the delete list. Deleting {"01","02"}
            // from codes 01,02,03 binds only 03, while deleting all three binds all three. The
            // filter is lazy and is evaluated by Count() and again by ToList().
            if (commonCodeDeleteList != null)
                realList = list.Where(x => commonCodeDeleteList.Contains(x.CodeValue) == false);
            
            //비어있다고 나오면 삭제시 아예 값이 나오지 않기 떄문에 전체를 뿌려주도록 구현
            if (realList == null || realList.Count() == 0)
                realList = list;

            comboBox.DisplayMemberPath = "CodeValueDescription";
            comboBox.SelectedValuePath = "CodeValue";
            // The bound source is a new List<CommonCodeT> built from the filtered sequence.
            comboBox.ItemsSource = realList.Cast<CommonCodeT>().ToList<CommonCodeT>();
            

        }

        /// <summary>
        /// 문자열을 n개 지정하여 배열을 만든다.
        /// </summary>
        /// <param name="value">세팅할 문자열</param>
        /// <param name="length">배열 갯수</param>
        /// <returns>지정된 갯수만큼의 중복된 문자열을 가지는 배열</returns>
        internal static string[] InitailizeArray(string value, int length)
        {
            // Every element holds the same string value; a length of 0 returns an empty array.
            string[] arrString = new string[length];

            for (int i = 0; i < length; i++)
            {
                arrString[i] = value;
            }

            return arrString;
        }

        /// <summary>
        /// sender의 Uid 속성에서 propertyName에 해당하는 값을 획득한다.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <returns>Uid 속성값</returns>
        public static string GetUidValue(FrameworkElement framewokrElement, object sender, string propertyName)
        {
            // Returns null when the Uid has no entry for propertyName; an entry written without
            // '=' yields "".
            Hashtable key = GetUidProperty(GetUid(sender));
            if (key.ContainsKey(propertyName) == false) return null;
            return key[propertyName].ToString();
        }

        public static object GetControlObject(FrameworkElement framewokrElement, object sender, string propertyName)
        {
            string controlName = GetUidValue(framewokrElement, sender, propertyName);
            // Looks up the control whose name is stored in the Uid. For example, Uid
            // "target=txtName" with propertyName "target" resolves txtName within
            // framewokrElement's name scope.
            return framewokrElement.FindName(controlName);
        }

        /// <summary>
        /// Uid 속성값을 획득
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private static string GetUid(object obj)
        {
            string uid = "";
            // Senders that are not UIElements give an empty Uid, which GetUidProperty turns into a
            // single entry with an empty key.
            if (obj is UIElement) uid = (obj as UIElement).Uid;
            return uid;
        }

        /// <summary>
        /// Uid 속성을 가공해 hashTable로 반환
        /// </summary>
        /// <param name="uid">processing param</param>
        /// <returns>key(propertyName) - vlaue pair</returns>
        private static Hashtable GetUidProperty(string uid)
        {
            Hashtable returnHash = new Hashtable();

            string[] uids = null;

            // Parses comma-separated key=value pairs: "a=1,b" gives a→"1" and b→"". Only the text
            // between the first and second '=' is kept, and a repeated key keeps its last value.
            foreach (string prop in uid.Split(new string[] { "," }, StringSplitOptions.None))
            {
                uids = prop.Split(new string[] { "=" }, StringSplitOptions.None);
                if (uids.Length > 1)
                {
                    returnHash[uids[0]] = uids[1];
                }
                else
                {
                    returnHash[uids[0]] = "";
                }
            }

            return returnHash;
        }

        public static String CheckFileName(String fullPathNm)
        {
            String str = fullPathNm;
            // LastIndexOf returns -1 when there is no backslash, so the whole string is returned.
            // "C:\dir\a.txt" gives "a.txt", and a path ending in a backslash gives "".
            int n = str.LastIndexOf("\\");
            return str.Substring(n + 1, str.Length - (n + 1));
        }

        /// <summary>
        /// Source VO를 target VO로 Copy 합니다. 목적지를 자료형이 동일해야 합니다.
        /// 
        /// </summary>
        /// <typeparam name="S">원본VO</typeparam>
        /// <typeparam name="T">대상VO</typeparam>
        /// <param name="source"></param>
        /// <param name="target"></param>
        public static void CopyVO<S, T>(S source, T target)
        {
            // Types come from the runtime objects, so S and T matter only to the caller; a null
            // source or target throws here.
            Type st = source.GetType();
            Type tt = target.GetType();

            // Array and generic list targets must already be sized or created by the caller. Values
            // and strings are copied as they are; other elements are created anew with
            // Activator.CreateInstance, so their types need parameterless constructors.
            if (st.IsArray)
            {
                Type elementType = tt.GetElementType();
                Array arr = source as Array;
                Array arrDest = target as Array;

                for (int i = 0; i < arr.Length; i++)
                {
                    if (elementType.IsValueType || elementType == typeof(string)) { arrDest.SetValue(arr.GetValue(i), i); continue; }
                    object obj = Activator.CreateInstance(elementType);
                    arrDest.SetValue(obj, i);
                    CopyVO<object, object>(arr.GetValue(i), arrDest.GetValue(i));
                }
            }
            else if (st.IsGenericType)
            {
                // The list branch covers any generic source type and reads it through IList. The
                // target is cleared first, so copying {"a","b"} into {"x"} leaves exactly "a","b".
                Type elementType = tt.GetGenericArguments().Single();
                IList arr = source as IList;
                IList arrDest = target as IList;
                arrDest.Clear();

                for (int i = 0; i < arr.Count; i++)
                {
                    if (elementType.IsValueType || elementType == typeof(string)) { arrDest.Add(arr[i]); continue; }
                    object obj = Activator.CreateInstance(elementType);
                    arrDest.Add(obj);
                    CopyVO<object, object>(arr[i], arrDest[i]);
                }

            }
            else
            {

                // Walks the target's public properties and reads the source property of the same
                // name. An exception for one property is caught and that property is left
                // unchanged; causes include a missing source property, a read-only target property
                // or a null nested value.
                foreach (PropertyInfo prop in tt.GetProperties())
                {
                    try
                    {
                        PropertyInfo propS = st.GetProperty(prop.Name);
                        // Value types, including nullable ones, and strings are assigned directly.
                        if (prop.PropertyType.IsValueType || prop.PropertyType == typeof(string))
                        {
                            prop.SetValue(target, st.GetProperty(prop.Name).GetValue(source, null), null);
                        }
                        else if (prop.PropertyType.IsArray)
                        {

                            Type elementType = prop.PropertyType.GetElementType();
                            Array arr = st.GetProperty(prop.Name).GetValue(source, null) as Array;
                            // Array properties get a new array sized to the source, so the
                            // target's previous array is not reused.
                            Array arrDest = Array.CreateInstance(elementType, arr.Length);

                            for (int i = 0; i < arr.Length; i++)
                            {
                                if (elementType.IsValueType || elementType == typeof(string)) { arrDest.SetValue(arr.GetValue(i), i); continue; }
                                object obj = Activator.CreateInstance(elementType);
                                arrDest.SetValue(obj, i);
                                CopyVO<object, object>(arr.GetValue(i), arrDest.GetValue(i));
                            }

                            prop.SetValue(target, arrDest, null);
                        }
                        else if (prop.PropertyType.IsClass)
                        {
                            Type elementType = prop.PropertyType;
                            object objSource = st.GetProperty(prop.Name).GetValue(source, null);
                            // Other class-typed properties get a new instance filled recursively,
                            // which requires a public parameterless constructor; a List<T>
                            // property, for example, is rebuilt through the list branch.
                            // Interface-typed properties are not classes and fall through to
                            // continue.
                            object objDest = Activator.CreateInstance(elementType);

                            CopyVO<object, object>(objSource, objDest);
                            prop.SetValue(target, objDest, null);

                        }
                        else continue;
                    }
                    catch (Exception)
                    { }
                }
            }
        }

        /// <summary>
        /// 데이터그리드 콤보박스에 바인딩해주는 메서드
        /// </summary>
        /// <param name="dataGridName">데이터그리드의 Id명</param>
        /// <param name="comboBoxItemsProviderKey">거래종류 컬럼에 정의된 ComboBoxItemsProvider의 Key</param>
        /// <param name="commonCodeId">바인딩할 공통코드ID</param>
        /// <param name="commonCodeDeleteList">삭제할 리스트(아무것도 없을 경우 null)</param>
        public static void SetDataGridBinding(JALDETRODataGrid dataGridName, string comboBoxItemsProviderKey, string commonCodeId, List<string> commonCodeDeleteList)
        {
            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> list = provider.GetCode(commonCodeId);

            // Starts from the full list, unlike ComboboxBinding, and filters by CodeValue when a
            // delete list is given; an empty result falls back to the full list.
            IEnumerable<CommonCodeT> realList = list;

            if (commonCodeDeleteList != null)
                realList = list.Where(x => commonCodeDeleteList.Contains(x.CodeValue) == false);

            //비어있다고 나오면 삭제시 형식(작)이 아예 값이 나오지 않기 떄문에 전체를 뿌려주도록 구현
            if (realList == null || realList.Count() == 0)
                realList = list;

            
            Infragistics.Windows.Editors.ComboBoxItemsProvider cbItems;
            // TryFindResource searches the grid and its ancestors for the provider; a key that is
            // not found, or one that names a resource of another type, leaves cbItems null.
            cbItems = dataGridName.TryFindResource(comboBoxItemsProviderKey) as Infragistics.Windows.Editors.ComboBoxItemsProvider;

            cbItems.DisplayMemberPath = "CodeValueDescription";
            cbItems.ValuePath = "CodeValue";
            cbItems.ItemsSource = realList.Cast<CommonCodeT>().ToList<CommonCodeT>();
            
        }

        /// <summary>
        /// 데이터그리드 콤보박스에 바인딩해주는 메서드
        /// </summary>
        /// <param name="dataGridName">데이터그리드의 Id명</param>
        /// <param name="comboBoxItemsProviderKey">거래종류 컬럼에 정의된 ComboBoxItemsProvider의 Key</param>
        /// <param name="commonCodeId">바인딩할 공통코드ID</param>
        /// <param name="removeAtList">삭제할 리스트(아무것도 없을 경우 null)</param>
        public static void SetDataGridBinding(JALDETRODataGrid dataGridName, string comboBoxItemsProviderKey, string commonCodeId, List<int> removeAtList = null)
        {
            ICommonCodeProvider provider = (Application.Current as IApplication).ServiceLocator.GetInstance<ICommonCodeProvider>();
            IList<CommonCodeT> list = provider.GetCode(commonCodeId);
            if (removeAtList != null)
            {
                // Same highest-first removal as ComboboxBinding, so the listed indexes refer to
                // positions in the list as returned by the provider.
                IOrderedEnumerable<Int32> removeAtList2 = removeAtList.OrderByDescending(x => x);
                foreach (Int32 i in removeAtList2)
                {
                    if (i >= 0 && i < list.Count)
                        list.RemoveAt(i);
                }
            }

            Infragistics.Windows.Editors.ComboBoxItemsProvider cbItems;
            cbItems = dataGridName.TryFindResource(comboBoxItemsProviderKey) as Infragistics.Windows.Editors.ComboBoxItemsProvider;

            cbItems.DisplayMemberPath = "CodeValueDescription";
            cbItems.ValuePath = "CodeValue";
            // Unlike the delete-list overload, the list is bound directly after removals, and an
            // empty result is not replaced.
            cbItems.ItemsSource = list;
        }


    }
}
