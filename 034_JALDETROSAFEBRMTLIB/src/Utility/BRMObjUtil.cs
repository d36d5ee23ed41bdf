/*
 * Helpers for task views: a reflection-based shallow copy and reset of objects, clipboard settings
 * for JALDETRODataGrid controls, and rearranging a JALDETROSearchTable from a text layout. The
 * layout is an array with one string per grid row, cells separated by commas, each cell holding a
 * control name optionally followed by ':' and a type name. OrgSearchTableCmp reads the current
 * grid into that form and ChangedSearchTable applies one: ChangedPlace moves named controls into
 * their cells and stretches neighbours over unresolved cells with GetBeforeUIEObj, then
 * HiddenSearchTableCmp collapses and clears children not named. Controls are found through the
 * view's FindName, so layout names must match the names registered in the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Collections;
using System.Reflection;
using System.Windows.Controls;
using System.Windows;

using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.Infrastructure;

using Cylerel.Controls;
using Infragistics.Windows.DataPresenter;


namespace JALDETRO.SAFE.BRM.TLIB.Utility
{
    public partial class BRMObjUtil
    {
        /// <summary>
        /// Makes a shallow copy: the runtime type needs a public parameterless constructor, and
        /// each public property is read from the source and written to the new object, so
        /// reference-type values end up shared by both. A property without a setter or with index
        /// parameters makes the reflection call throw.
        /// </summary>
        public static object copyObject(object ob)
        {
            Type type = ob.GetType();
            object newOb = Activator.CreateInstance(type);


            PropertyInfo[] properties = type.GetProperties();
            foreach (PropertyInfo p in properties)
            {
                p.SetValue(newOb, p.GetValue(ob, null), null);
               
            }
            return newOb;

        }

        /// <summary>
        /// ChangedPlace runs first, so a title it may add at row 0 is among the children
        /// HiddenSearchTableCmp then checks. Example: a row "txtA:JALDETROTextBox,x,txtB" where x
        /// finds no element puts txtA at column 0 with ColumnSpan 2 and txtB at column 2.
        /// </summary>
        public static void ChangedSearchTable(TaskView view, String[] arrCmp, ref JALDETROSearchTable jaldetroSearchTable)
        {
            ChangedPlace(view, arrCmp, ref jaldetroSearchTable);
            HiddenSearchTableCmp(view, arrCmp, ref jaldetroSearchTable);
        }

        /// <summary>
        /// Builds that same layout format from the grid. The result has one string per row, and
        /// each cell holds "Name:TypeName". Empty cells become empty entries, so a 3-column row
        /// holding only txtA gives "txtA:JALDETROTextBox,,". Every child's row and column must fall
        /// inside the row and column definitions.
        /// </summary>
        public static string[] OrgSearchTableCmp(JALDETROSearchTable jaldetroSearchTable)
        {
            // Each child's attached Grid.Row and Grid.Column choose its slot; only children whose
            // Visibility reads "Visible" are written, so collapsed or hidden ones leave an empty
            // entry, and when two visible children share a cell the later one in Children wins.
            int intColumnCnt = jaldetroSearchTable.ColumnDefinitions.Count;
            int intRowCnt = jaldetroSearchTable.RowDefinitions.Count;
            string[][] arrCmp = new string[intRowCnt][];
            String[] arrStrCmp = new String[intRowCnt];
            for (int i = 0; i < intRowCnt ; i++)
            {
                arrCmp[i] = new string[intColumnCnt];
            }

            int intChildrenCnt = jaldetroSearchTable.Children.Count;
            int intColumn = 0;
            int intRow = 0;
            string name, type;
            
            UIElement uie;
            for (int i = 0; i < intChildrenCnt; i++)
            {
                uie = jaldetroSearchTable.Children[i];
                name = GetExtract(uie, "Name");
                type = GetExtract(uie, "Type");
                
                intColumn = Grid.GetColumn(uie);
                intRow = Grid.GetRow(uie);
                if (GetExtract(uie, "Visible") == "Visible")
                { 
                    
                    arrCmp[intRow][intColumn] = name + ":" + type;
                }
            }

            for (int i = 0; i < intRowCnt; i++)
            {
                // String.Join writes unfilled (null) slots as empty text, so every row keeps the
                // same number of commas.
                arrStrCmp[i] = String.Join(",", arrCmp[i]);
            }
            return arrStrCmp;

        }

        /// <summary>
        /// Only the part before the first ':' is used as the name, so "txtA" and
        /// "txtA:JALDETROTextBox" find the same element; a name the view cannot resolve, or an
        /// object that is not a UIElement, gives null.
        /// </summary>
        public static UIElement GetUIEObj(TaskView view, string strCmp)
        {
            string[] arrsCmp = null;
            arrsCmp = strCmp.Split(':');

            return view.FindName(arrsCmp[0]) as UIElement;
        }

        /// <summary>
        /// Empties the value of one control of a search table: text boxes, editors (masked text,
        /// date pickers), combo boxes and common searches. Other elements (titles, panels) keep
        /// theirs.
        /// </summary>
        private static void SetValueClear(UIElement uie)
        {
            // The first matching branch wins, and a control of none of these types is left as it
            // is.
            if (uie is TextBox)
                ((TextBox)uie).Clear();
            else if (uie is Infragistics.Windows.Editors.ValueEditor)
                ((Infragistics.Windows.Editors.ValueEditor)uie).Value = null;
            else if (uie is System.Windows.Controls.Primitives.Selector)
                ((System.Windows.Controls.Primitives.Selector)uie).SelectedIndex = -1;
            else if (uie is CommonSearchControl)
                ((CommonSearchControl)uie).Clear();
        }

        /// <summary>
        /// Clears only children whose IsEnabled is true, so disabled inputs keep their values;
        /// visibility and layout are not changed.
        /// </summary>
        public static void ClearSearchTable(TaskView view, JALDETROSearchTable jaldetroSearchTable)
        {
            int intChildrenCnt = jaldetroSearchTable.Children.Count;
            for (int i = 0; i < intChildrenCnt; i++)
            {
                UIElement uie = jaldetroSearchTable.Children[i];
                if (uie.IsEnabled)
                    SetValueClear(uie);
            }
        }

        /// <summary>
        /// Walks the layout row by row, using the cell index kk as the grid column and the row
        /// index as the grid row. A resolved control is moved there with both spans reset to 1. An
        /// unresolved cell widens a neighbour instead: in column 0 of a later row the nearest
        /// resolved control above gains one RowSpan, in other columns the nearest resolved control
        /// to the left gains one ColumnSpan, and at row 0 column 0 a new JALDETRODetailCellTitle is
        /// added at (0,0).
        /// </summary>
        private static void ChangedPlace(TaskView view, string[] arrCmp, ref JALDETROSearchTable jaldetroSearchTable)
        {
            string[][] arrCmpSplit = new string[arrCmp.Length][];
            int currentRow = -1;
            foreach (string strCmp in arrCmp)
            {
                currentRow++;
                // Spaces are removed before splitting; a null row is stored as an empty array, and
                // null or empty rows place nothing, though they still take up a row index.
                arrCmpSplit[currentRow] = (strCmp == null) ? new string[] { } : strCmp.Replace(" ", "").Split(',');
                if (String.IsNullOrEmpty(strCmp))
                    continue;

                for (int kk = 0; kk < arrCmpSplit[currentRow].Length; kk++)
                {
                    
                    UIElement uie = GetUIEObj(view, arrCmpSplit[currentRow][kk]);

                    if (uie == null)
                    {
                        UIElement beforeEle = null;
                        if (kk == 0)
                        {
                            //Row
                            if (currentRow > 0)
                            {
                                beforeEle = GetBeforeUIEObj(view, arrCmpSplit, currentRow, kk, "Row");
                                if (beforeEle != null)
                                {
                                    // Spans are reset to 1 when a control is placed, and controls
                                    // above or to the left are placed earlier in this same walk,
                                    // so growth counts from 1: a control followed by two
                                    // unresolved cells ends with span 3.
                                    beforeEle.SetValue(Grid.RowSpanProperty, (Convert.ToInt32(ReturnNullToDefault(beforeEle.GetValue(Grid.RowSpanProperty), "0")) + 1));

                                }

                            }
                            else
                            {
                                //현재 Row가 0이고 Cell이 없으면 기본으로 소속 Systax TextBlock 넣음 
                                //최초 Cell생성시 실행
                                JALDETRODetailCellTitle textBlockSysBpLockMsgSrCls = new JALDETRODetailCellTitle();

                                // The new title gets no Name here, so unless its own class sets
                                // one, HiddenSearchTableCmp's substring test treats it as listed
                                // and keeps it visible.
                                textBlockSysBpLockMsgSrCls.SetValue(Grid.ColumnProperty, 0);
                                textBlockSysBpLockMsgSrCls.SetValue(Grid.RowProperty, 0);
                                jaldetroSearchTable.Children.Add(textBlockSysBpLockMsgSrCls); 
                            }

                        }
                        else
                        {
                            beforeEle = GetBeforeUIEObj(view, arrCmpSplit, currentRow, kk, "Column");
                            if (beforeEle != null)
                            {
                                beforeEle.SetValue(Grid.ColumnSpanProperty, (Convert.ToInt32(ReturnNullToDefault(beforeEle.GetValue(Grid.ColumnSpanProperty), "0")) + 1));

                            }
                        }
                    }
                    else
                    {
                        uie.SetValue(Grid.RowSpanProperty, 1);
                        uie.SetValue(Grid.ColumnSpanProperty, 1);
                        uie.SetValue(Grid.ColumnProperty, kk);
                        uie.SetValue(Grid.RowProperty, currentRow);

                    }
                }
            }

        }


        /// <summary>
        /// Joins every layout row into one space-free string and tests each child's Name against it
        /// with IndexOf, so matching is by substring: a child named txt counts as listed when txtA
        /// is, and a child with an empty Name always counts as listed because IndexOf of an empty
        /// string is 0.
        /// </summary>
        private static void HiddenSearchTableCmp(TaskView view, string[] arrCmp, ref JALDETROSearchTable jaldetroSearchTable)
        {
            string strCmp = String.Join(",", arrCmp).Replace(" ", "");
            int intChildrenCnt = jaldetroSearchTable.Children.Count;


            for (int i = 0; i < intChildrenCnt; i++)
            {
                UIElement uie = jaldetroSearchTable.Children[i];

                string strCurrentCmp = GetExtract(uie, "Name");
                if (strCmp.IndexOf(strCurrentCmp) == -1)
                {
                    //Hidden
                    uie.SetValue(UIElement.VisibilityProperty, Visibility.Collapsed);
                    // Unlisted children are collapsed and their values emptied.
                    SetValueClear(uie);
                    
                }
                else
                {
                    // Listed children other than JALDETROSearchCellTitle controls also have their
                    // values emptied, except the first two children by index, and every listed
                    // child is then made visible.
                    if (uie is JALDETROSearchCellTitle == false)
                    {
                        if (i >= 2)
                            SetValueClear(uie);
                    }
                    uie.SetValue(UIElement.VisibilityProperty, Visibility.Visible);
                }
            }
 
        }

        /// <summary>
        /// Steps one cell up (strType "Row") or one cell left (any other value) per pass until a
        /// cell's name resolves, returning null once the next step would leave the table. Example:
        /// searching from row 2, column 0, with rows 2 and 1 unresolved and row 0 holding txtA,
        /// returns txtA after two steps.
        /// </summary>
        private static UIElement GetBeforeUIEObj(TaskView view, string[][] arrAllCmp, int intRow, int intCol, string strType)
        {
            UIElement uie = null;
            int jj = 0;
            int kk = 0;
            while (uie == null)
            {
                if (strType == "Row")
                {
                    jj += 1;
                    if (intRow - jj < 0)
                        return null;
                }
                else
                {
                    kk += 1;
                    if (intCol - kk < 0)
                        return null;
                }
                uie = GetUIEObj(view, arrAllCmp[intRow - jj][intCol - kk]);
            } 
            return uie;
 
        }


        private static string ReturnNullToDefault(Object obj, string strDefault)
        {
            return (obj == null ? strDefault : obj.ToString());
        }


        /// <summary>
        /// "Name" reads the Name dependency property, "Type" gives the runtime class name without
        /// namespace, and "Visible" gives the Visibility value as text (Visible, Hidden or
        /// Collapsed); any other key returns an empty string.
        /// </summary>
        private static string GetExtract(UIElement srcElem, string strType)
        {
           if(strType == "Name")
           {
               return srcElem.GetValue(FrameworkElement.NameProperty).ToString();
           }
           else if(strType == "Type")
           {
               return srcElem.GetType().Name;
           }
           else if (strType == "Visible")
           {
               return srcElem.GetValue(UIElement.VisibilityProperty).ToString();
           }
           else
               return "";

        }


        /// <summary>
        /// 오브젝트의 프로퍼티 값을 초기화한다.
        /// 단, String와 int 형만 가능
        /// </summary>
        /// <param name="ob"></param>
        public static bool ClearObject(object ob)
        {

            // Resets public properties by type name: bool becomes false (reflection turns null
            // into the default of a value type), string becomes "", and any type whose name
            // contains Int, Double or Long gets a boxed int 0. Nullable bool does not match the
            // first test and keeps its value.
            Type type = ob.GetType();


            PropertyInfo[] properties = type.GetProperties();
            foreach (PropertyInfo p in properties)
            {
                try
                {
                    if (p.PropertyType.ToString() == typeof(System.Boolean).ToString())
                    {
                        p.SetValue(ob, null, null);
                    }
                    else if (p.PropertyType.ToString() == typeof(System.String).ToString())
                    {
                        p.SetValue(ob, "", null);
                    }
                    else if (p.PropertyType.ToString().IndexOf("Int") > -1 || p.PropertyType.ToString().IndexOf("Double") > -1 || p.PropertyType.ToString().IndexOf("Long") > -1)
                    {
                        // Reflection widens the int 0 where it can; where it cannot, or where a
                        // property has no setter, SetValue throws, the error goes to debug output
                        // and false is returned at once, with earlier properties already reset and
                        // later ones untouched.
                        p.SetValue(ob, 0, null);
                    }
                }
                catch (System.Exception e)
                {
                    Debug.WriteLine(e.ToString());
                    return false;
                }
            }

            return true;
        }


        #region Common Function



        /// <summary>
        /// DataGrid 복사시 필드명 붙이기
        /// </summary>
        /// <param name="view"></param>
        /// <param name="objJALDETRODataGrid"></param>
        public static void SetDGCopyPropertyWithTitle(TaskView view, JALDETRODataGrid objJALDETRODataGrid)
        {
            // The single-grid overloads change only the grid passed in; the view-only overloads
            // apply the same pair of settings to each grid gathered from the view.
            ChangeDataGridClipboardProperty(view, objJALDETRODataGrid, AllowClipboardOperations.Copy, true);
        }

        /// <summary>
        /// Applies to every JALDETRODataGrid found under the view.
        /// </summary>
        public static void SetDGCopyPropertyWithTitle(TaskView view)
        {
            ChangeDataGridClipboardProperty(view, AllowClipboardOperations.Copy, true);
        }



        /// <summary>
        /// DataGrid 복사시 필드명 붙이지 않기
        /// </summary>
        /// <param name="view"></param>
        /// <param name="objJALDETRODataGrid"></param>
        public static void SetDGCopyProperty(TaskView view, JALDETRODataGrid objJALDETRODataGrid)
        {
            ChangeDataGridClipboardProperty(view, objJALDETRODataGrid, AllowClipboardOperations.Copy, false);
        }

        /// <summary>
        /// DataGrid 복사시 필드명 붙이지 않기
        /// </summary>
        /// <param name="view"></param>
        public static void SetDGCopyProperty(TaskView view)
        {
            ChangeDataGridClipboardProperty(view, AllowClipboardOperations.Copy, false);
        }



        /// <summary>
        /// DataGrid 복사 불가
        /// </summary>
        /// <param name="view"></param>
        /// <param name="objJALDETRODataGrid"></param>
        public static void DissableDGCopyProperty(TaskView view, JALDETRODataGrid objJALDETRODataGrid)
        {
            // Turning copying off also sets CopyFieldLabelsToClipboard to false.
            ChangeDataGridClipboardProperty(view, objJALDETRODataGrid, AllowClipboardOperations.None, false);
        }

        /// <summary>
        /// DataGrid 복사 불가
        /// </summary>
        /// <param name="view"></param>
        public static void DissableDGCopyProperty(TaskView view)
        {
            ChangeDataGridClipboardProperty(view, AllowClipboardOperations.None, false);
        }


        #endregion


        #region Private Function

        /// <summary>
        /// 화면 내 모든 DataGrid의 클립보드 설정 변경
        /// </summary>
        private static void ChangeDataGridClipboardProperty(TaskView view, AllowClipboardOperations allowOperation, bool blTitleCopy)
        {
            // WpfTreeHelper.SelectObjects supplies the grids, and each one is passed to the
            // single-grid overload with the same settings.
            IList<JALDETRODataGrid> collUC = WpfTreeHelper.SelectObjects<JALDETRODataGrid>(view);
            foreach (JALDETRODataGrid temp in collUC)
            {
                ChangeDataGridClipboardProperty(view, temp, allowOperation, blTitleCopy);
            }
        }

        private static void ChangeDataGridClipboardProperty(TaskView view, JALDETRODataGrid objJALDETRODataGrid, AllowClipboardOperations allowOperation, bool blTitleCopy)
        {
           
            // Both settings are always written together, so each call replaces the grid's earlier
            // values for both.
            objJALDETRODataGrid.FieldLayoutSettings.AllowClipboardOperations = allowOperation;
            objJALDETRODataGrid.FieldLayoutSettings.CopyFieldLabelsToClipboard = blTitleCopy;
        }
        #endregion



        /// <summary>
        /// Builds an empty control from a short class name, the same form GetExtract returns for
        /// "Type" and OrgSearchTableCmp writes after ':'. Known control types are created through
        /// their parameterless constructors; the names mapped to null here, and any unknown name,
        /// return null.
        /// </summary>
        private UIElement CreateSearchCmp(string strType)
        {
            if ("JALDETRODateTimePicker".Equals(strType))
                return Activator.CreateInstance(typeof(JALDETRODateTimePicker)) as UIElement;
            else if ("JALDETROSearchCellTitle".Equals(strType))
                return Activator.CreateInstance(typeof(JALDETROSearchCellTitle)) as UIElement;
            else if ("JALDETRODetailCellTitle".Equals(strType))
                return Activator.CreateInstance(typeof(JALDETRODetailCellTitle)) as UIElement;
            else if ("JALDETROTextBox".Equals(strType))
                return Activator.CreateInstance(typeof(JALDETROTextBox)) as UIElement;
            else if ("JALDETROMaskedTextBox".Equals(strType))
                return Activator.CreateInstance(typeof(JALDETROMaskedTextBox)) as UIElement;
            else if ("JALDETROTextBlock".Equals(strType))
                return Activator.CreateInstance(typeof(JALDETROTextBlock)) as UIElement;
            else if ("JALDETROComboBox".Equals(strType))
                return Activator.CreateInstance(typeof(JALDETROComboBox)) as UIElement;
            else if ("JALDETRORadioButton".Equals(strType))
                return Activator.CreateInstance(typeof(JALDETRORadioButton)) as UIElement;
            else if ("JALDETROTableInSearchTable".Equals(strType))
                return null;
            else if ("AccountSearchControl".Equals(strType))
                return Activator.CreateInstance(typeof(AccountSearchControl)) as UIElement;
            else if ("CommonSearchControl".Equals(strType))
                return Activator.CreateInstance(typeof(CommonSearchControl)) as UIElement;
            else if ("KSDEMailAddress".Equals(strType))
                return null;
            else if ("JALDETROPhoneNumber".Equals(strType))
                return null;
            else if ("JALDETROLeftPanel".Equals(strType))
                return null;
            else if ("JALDETROSearchButtonAreaInSearchTable".Equals(strType) || "srcElem".Equals(strType) || "FileUploadBehindControl".Equals(strType) || "FileDownloadBehindControl".Equals(strType))
                return null;
            else
                return null;

        }

        /// <summary>
        /// Creates a fresh instance of the element's runtime type through its public parameterless
        /// constructor; no property values are carried over.
        /// </summary>
        private UIElement CreateSearchCmp(UIElement srcElem)
        {
            return Activator.CreateInstance(srcElem.GetType()) as UIElement;
        }
    }
}
