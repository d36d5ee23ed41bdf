/*
 * Turns the visible contents of a WPF search screen into a single string built from a
 * request-condition object. GetSearchAreaReqVO walks the logical tree from a given element and,
 * for each child whose type is exactly JALDETROSearchTable, calls GetSearchReqVO. That method lays
 * the table's visible children on a row-by-column grid of strings and fills each cell through
 * ExtractString. ExtractString picks text by control type and recurses into panels, tables, grids
 * and user controls. Title and value cells are then paired and written into numbered cond
 * properties of a ReqCondVO by reflection. IsNotExcludedOrReplace lets a caller drop or substitute
 * named elements, but the search path passes no such list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework.UI
{
    /// <summary>
    /// Holds only static members and keeps no state, so its methods can be called in any order.
    /// </summary>
    public class JALDETROPrivacyUtil
    {
        #region 화면 주요정보 String 화
        /// <summary>
        /// Passes a null exclusion list, so no element is dropped or replaced; the nested-table
        /// branches also recurse through this overload.
        /// </summary>
        private static string ExtractString(UIElement srcElem)
        {
            return ExtractString(srcElem, null);
        }

        /// <summary>
        /// The first matching type test wins, so a derived control must be tested before any base
        /// type it shares with a later branch; UserControl, Grid and the reflective Text fallback
        /// come last for that reason.
        /// </summary>
        private static string ExtractString(UIElement srcElem, string[] excludeCtrs)
        {

            // This check runs before the visibility test, so a replacement string is returned even
            // for a hidden or collapsed element.
            string context = IsNotExcludedOrReplace(srcElem, excludeCtrs);
            //제외 대상이면 빈 문자열, 대체 대상이면 대체 문자열을 반환
            if (context != null) return context;

            // An element that is not Visible (Hidden or Collapsed) skips every branch below and
            // yields this empty string.
            context = string.Empty;
            if (srcElem.Visibility.Equals(Visibility.Visible))
            {
                Type srcType = srcElem.GetType();
                if (srcElem is JALDETROSearchCellTitle)
                {
                    JALDETROSearchCellTitle c = srcElem as JALDETROSearchCellTitle;
                    // The "■ " marker is stripped again in GetSearchReqVO. For example, Text
                    // "Code" gives "■ Code : " here and "Code : " there.
                    context = "■ " + c.Text + " : ";
                }
                else if (srcElem is JALDETRODetailCellTitle)
                {
                    JALDETRODetailCellTitle c = srcElem as JALDETRODetailCellTitle;
                    context = c.Text;
                }
                else if (srcElem is JALDETRODetailCellTitleCenter)
                {
                    JALDETRODetailCellTitleCenter c = srcElem as JALDETRODetailCellTitleCenter;
                    context = c.Text;
                }
                else if (srcElem is JALDETROTextBox)
                {
                    JALDETROTextBox c = srcElem as JALDETROTextBox;
                    context = c.Text;
                }
                else if (srcElem is JALDETROTextBoxNum)
                {
                    JALDETROTextBoxNum c = srcElem as JALDETROTextBoxNum;
                    context = c.DisplayText;
                }
                else if (srcElem is JALDETROMaskedTextBox)
                {
                    JALDETROMaskedTextBox c = srcElem as JALDETROMaskedTextBox;
                    context = c.DisplayText;
                }
                else if (srcElem is JALDETROTextBlock)
                {
                    JALDETROTextBlock c = srcElem as JALDETROTextBlock;
                    context = c.Text;
                }
                else if (srcElem is JALDETROTextBlockRight)
                {
                    JALDETROTextBlockRight c = srcElem as JALDETROTextBlockRight;
                    context = c.Text;
                }
                else if (srcElem is JALDETROComboBox)
                {
                    JALDETROComboBox c = srcElem as JALDETROComboBox;
                    context = c.Text;
                }
                else if (srcElem is JALDETRORadioButton)
                {
                    JALDETRORadioButton c = srcElem as JALDETRORadioButton;
                    // A radio button contributes only when it is checked and has content, so an
                    // unchecked option adds nothing.
                    if (c.IsChecked == true && c.Content != null)
                    {
                        context = c.Content.ToString();
                    }
                }
                else if (srcElem is JALDETROCheckBox)
                {
                    var c = srcElem as JALDETROCheckBox;
                    if (c.Content != null)
                    {
                        context = c.Content.ToString();
                    }
                    // The state marker is appended even without content, so an unlabeled checked
                    // box yields just "[check]".
                    if (c.IsChecked == true)
                    {
                        context += "[check]";
                    }
                    else
                    {
                        context += "[uncheck]";
                    }
                }
                else if (srcElem is JALDETRODateTimePicker)
                {
                    JALDETRODateTimePicker c = srcElem as JALDETRODateTimePicker;
                    context = c.DisplayText;
                }
                else if (srcElem is AccountSearchControl)
                {
                    AccountSearchControl c = srcElem as AccountSearchControl;
                    // CPOSEQ accounts read as "Acopno-Acopseq name". Any other format reads as
                    // "number name", followed by "[AccacdNm]" only when that value is non-empty.
                    if (c.AccountFormat == AccountFormat.CPOSEQ)
                    {
                        context = c.CurrentAccount.Acopno + "-" + c.CurrentAccount.Acopseq + " " + c.CurrentAccount.AccountName;
                    }
                    else
                    {
                        context = c.CurrentAccount.AccountNo + " " + c.CurrentAccount.AccountName + (string.IsNullOrEmpty(c.CurrentAccount.AccacdNm) ? "" : "[" + c.CurrentAccount.AccacdNm + "]");
                    }
                }
                else if (srcElem is CommonSearchControl)
                {
                    CommonSearchControl c = srcElem as CommonSearchControl;
                    context = c.CodeValue + " " + c.NameValue;
                }
                else if (srcElem is KSDEMailAddress)
                {
                    KSDEMailAddress c = srcElem as KSDEMailAddress;
                    context = Convert.ToString(c.Value);
                }
                else if (srcElem is JALDETROPhoneNumber)
                {
                    JALDETROPhoneNumber c = srcElem as JALDETROPhoneNumber;
                    context = c.TotalNo;
                }
                else if (srcElem is JALDETROTableInSearchTable)
                {
                    JALDETROTableInSearchTable c = srcElem as JALDETROTableInSearchTable;
                    int childrenCount = c.Children.Count;
                    for (int j = 0; j < childrenCount; j++)
                    {
                        // Table children are joined with no separator and without the exclusion
                        // list, so exclusion rules do not reach inside these tables.
                        context = context + ExtractString(c.Children[j]) + "";
                    }
                }
                else if (srcElem is JALDETROTable)
                {
                    JALDETROTable c = srcElem as JALDETROTable;
                    int childrenCount = c.Children.Count;
                    for (int j = 0; j < childrenCount; j++)
                    {
                        context = context + ExtractString(c.Children[j]) + "";
                    }
                }
                else if (srcElem is JALDETROLeftPanel)
                {
                    JALDETROLeftPanel c = srcElem as JALDETROLeftPanel;
                    int childrenCount = c.Children.Count;
                    for (int j = 0; j < childrenCount; j++)
                    {
                        // Each panel child is followed by one space and receives the exclusion
                        // list; children yielding "A" and "B" give "A B ".
                        context = context + ExtractString(c.Children[j], excludeCtrs) + " ";
                    }
                }
                else if (srcElem is JALDETRORightPanel)
                {
                    JALDETRORightPanel c = srcElem as JALDETRORightPanel;
                    int childrenCount = c.Children.Count;
                    for (int j = 0; j < childrenCount; j++)
                    {
                        context = context + ExtractString(c.Children[j], excludeCtrs) + " ";
                    }
                }
                else if (srcElem is JALDETROHorizontalPanel)
                {
                    JALDETROHorizontalPanel c = srcElem as JALDETROHorizontalPanel;
                    int childrenCount = c.Children.Count;
                    for (int j = 0; j < childrenCount; j++)
                    {
                        context = context + ExtractString(c.Children[j], excludeCtrs) + " ";
                    }
                }
                else if (srcElem is JALDETROSearchGroupPanel)
                {
                    JALDETROSearchGroupPanel c = srcElem as JALDETROSearchGroupPanel;
                    int childrenCount = c.Children.Count;
                    for (int j = 0; j < childrenCount; j++)
                    {
                        context = context + ExtractString(c.Children[j], excludeCtrs) + " ";
                    }
                }
                else if (srcElem is JALDETRODetailGroupPanel)
                {
                    JALDETRODetailGroupPanel c = srcElem as JALDETRODetailGroupPanel;
                    int childrenCount = c.Children.Count;
                    for (int j = 0; j < childrenCount; j++)
                    {
                        context = context + ExtractString(c.Children[j], excludeCtrs) + " ";
                    }
                }
                else if (srcElem is JALDETROSearchButtonAreaInSearchTable || srcElem is JALDETROSearchButtonArea)
                {
                    // Button areas add nothing, because context is already empty at this point.
                    context = context ?? "";
                }
                else if (srcElem is System.Windows.Controls.Button)
                {
                    // A plain Button contributes a single space instead of its caption.
                    context = context + " ";
                }
                else if (srcElem is JALDETROSummaryCellTitle)
                {
                    JALDETROSummaryCellTitle c = srcElem as JALDETROSummaryCellTitle;
                    context = c.Text;

                }
                else if (srcElem is JALDETROSummaryCellText)
                {
                    JALDETROSummaryCellText c = srcElem as JALDETROSummaryCellText;
                    context = c.Text;

                }
                else if (srcElem is JALDETROSummaryCellTextRight)
                {
                    JALDETROSummaryCellTextRight c = srcElem as JALDETROSummaryCellTextRight;
                    context = c.Text;

                }
                else if (srcElem is JALDETROPartedTextBox)
                {
                    JALDETROPartedTextBox c = srcElem as JALDETROPartedTextBox;
                    context = Convert.ToString(c.Value);
                }
                else if (srcElem is JALDETRORichTextBox)
                {
                    JALDETRORichTextBox c = srcElem as JALDETRORichTextBox;

                    // Covers the whole document from start to end, and the trailing newline the
                    // range includes is removed by Trim.
                    TextRange documentTextRange = new TextRange(c.Document.ContentStart, c.Document.ContentEnd);
                    context = documentTextRange.Text.Trim();
                }
                else if (srcElem is UserControl)
                {
                    UserControl uc = srcElem as UserControl;
                    if (uc.Content is UIElement)
                    {
                        // Only Content that is itself a UIElement is read; any other content
                        // leaves the result empty.
                        context = ExtractString(uc.Content as UIElement, excludeCtrs);
                    }
                }
                else if (srcElem is Grid)
                {
                    Grid g = srcElem as Grid;
                    int columnCount = g.ColumnDefinitions.Count > 0 ? g.ColumnDefinitions.Count : 1;
                    int rowCount = g.RowDefinitions.Count > 0 ? g.RowDefinitions.Count : 1;
                    // Only grids with at most one row definition are read, joining their children
                    // with spaces; a multi-row grid contributes nothing.
                    if (rowCount == 1)
                    {
                        int childrenCount = g.Children.Count;
                        for (int j = 0; j < childrenCount; j ++)
                        {
                            context = context + ExtractString(g.Children[j], excludeCtrs) + " ";
                        }
                    }
                }
                else
                {
                    // Any other element is read through a public Text property found by
                    // reflection; without one it contributes nothing.
                    if (srcElem.GetType().GetProperty("Text") != null)
                    {
                        context = srcElem.GetType().GetProperty("Text").GetValue(srcElem, null).ToString();
                    }
                    else
                    {
                        context = "";
                    }
                }
            }
            return context;
        }

        //excludeCtrs 요소 들 (\|) 문자열을 구성요소로 가짐/ 앞 요소 : element Name) 뒤요소 : 검색 후 대체 문자열
        //context != null =>대체 문자열로 사용 
        //context 빈 문자열 => 해당 Element는 out, context NULL => 제외/대체 대상 아님
        private static string IsNotExcludedOrReplace(UIElement each, string[] excludeCtrs)
        {
            // Names are matched exactly, and the list is scanned from the start each time.
            string context = null;
            if (excludeCtrs != null && each != null && each is FrameworkElement && (each as FrameworkElement).Name != null)
            {
                string strKey = (each as FrameworkElement).Name;

                // The loop stops at the first matching entry. An exact name excludes the element.
                // An entry such as "txtA|***" replaces txtA with "***", but "txtA|" is ignored
                // because nothing follows the bar.
                for (int i = 0; i < excludeCtrs.Length && context == null; i++)
                {
                    if (excludeCtrs[i] == strKey)
                    {
                        context = string.Empty; //해당 이름으로 찾은 객체가 존재하면 out
                    }
                    else if (excludeCtrs[i].StartsWith(strKey + "|") && excludeCtrs[i].Length > strKey.Length + 1)
                    {
                        context = excludeCtrs[i].Substring(excludeCtrs[i].IndexOf("|") + 1); //매핑된 다음 문자열로 replace
                    }
                }
            }

            return context;
        }
        #endregion
        #region 화면의 Control들 Parent에서 찾는 함수
        /// <summary>
        /// Climbs logical Parent links and returns the first ancestor of type T. With depth 1 only
        /// the direct parent is checked, and depth 0 returns null at once. It also returns null
        /// when a parent is missing or is not a FrameworkElement.
        /// </summary>
        private static T FindParentFrameworkNode<T>(FrameworkElement current, int depth) where T : FrameworkElement
        {
            if (depth == 0) return default(T);

            FrameworkElement parent = null;

            if (current.Parent != null && current.Parent is FrameworkElement)
            {
                parent = current.Parent as FrameworkElement;
            }

            if (parent == null) return default(T);

            if (parent is T)
            {
                return (T)parent;
            }
            return FindParentFrameworkNode<T>(parent, depth - 1);
        }
        #endregion

        #region 화면조회요구VO생성
        //화면조회요구VO생성(검색화면에서, 조회영역을 찾아 조회 요구 VO객체 생성)
        /// <summary>
        /// 화면조회요구VO생성(검색화면에서, 조회영역을 찾아 조회 요구 VO객체 생성)
        /// </summary>
        public static string GetSearchAreaReqVO(DependencyObject element)
        {
            // A null element gives null, while an element containing no search tables gives an
            // empty string.
            if (element == null) return null;

            string context = "";
            // Logical children are visited depth-first, so each table's output is appended in tree
            // order.
            IEnumerable c = LogicalTreeHelper.GetChildren(element);
            foreach (object ob in c)
            {
                if (ob is DependencyObject)
                {
                    DependencyObject childElement = (DependencyObject)ob;
                    // The type must match exactly, so subclasses of JALDETROSearchTable are not
                    // treated as search tables. The recursion still continues into a matched
                    // table, so tables nested inside it are recorded as well.
                    if (childElement.GetType().Equals(typeof(JALDETROSearchTable)))
                    {
                        // The table is also recursed into on the next line, so any exact-type
                        // tables nested inside it are appended after it.
                        context += GetSearchReqVO(childElement as JALDETROSearchTable);
                    }
                    context += GetSearchAreaReqVO(childElement);
                }
            }
            return context;
        }

        #region 화면조회요구VO생성(검색화면 조회요구전문 생성)
        /// <summary>
        /// 화면조회요구VO생성
        /// </summary>
        public static string GetSearchReqVO(JALDETROSearchTable searchTable)
        {
            // A null table, or one with neither row nor column definitions, contributes nothing to
            // the caller's concatenation.
            if (searchTable == null) return null;
            if (searchTable.ColumnDefinitions.Count == 0 && searchTable.RowDefinitions.Count == 0) return null;
            
            // A table that defines only rows or only columns is treated as having one of the
            // missing kind.
            int columnCount = searchTable.ColumnDefinitions.Count == 0 ? 1 : searchTable.ColumnDefinitions.Count;
            int rowCount = searchTable.RowDefinitions.Count == 0 ? 1 : searchTable.RowDefinitions.Count;

            List<string[]> contextList = new List<string[]>();
            List<bool[]> visibleList = new List<bool[]>();

            // Every cell starts empty and not visible; only children placed below can mark one
            // visible.
            for (int i = 0; i < rowCount; i++)
            {
                contextList.Add(new string[columnCount]);
                visibleList.Add(new bool[columnCount]);
                for (int j = 0; j < columnCount; j++)
                {
                    contextList[i][j] = "";
                    visibleList[i][j] = false;
                }
            }

            int childrenCount = searchTable.Children.Count;
            for (int i = 0; i < childrenCount; i++)
            {
                // Skips children whose full type name contains KSDBUTTON, compared without regard
                // to case.
                if (searchTable.Children[i].GetType().ToString().ToUpper().Contains("KSDBUTTON"))
                    continue;
                UIElement each = searchTable.Children[i];

                if (each.Visibility != Visibility.Visible)
                    continue;

                // Positions past the last column or row are clamped onto it, so column 5 of a
                // 4-column table lands in column 3. Spans are ignored.
                int col = (Grid.GetColumn(each) >= columnCount) ? columnCount - 1 : Grid.GetColumn(each);
                int row = (Grid.GetRow(each) >= rowCount) ? rowCount - 1 : Grid.GetRow(each);
                string context = ExtractString(each);
                
                // Removes the "■ " prefix that ExtractString adds to search cell titles.
                if (context.StartsWith("■"))
                {
                    context = context.Substring(2);
                }
                // The first child to give a non-empty text keeps the cell. A child that gave empty
                // text still marks the cell visible but lets a later child overwrite it.
                if(!string.IsNullOrEmpty(contextList[row][col]))
                    continue;

                contextList[row][col] = context.ReplaceQuotes();
                visibleList[row][col] = true;
            }

            ReqCondVO reqCond = new ReqCondVO();

            // Condition properties are numbered from 1 in row-major order of the visible pairs.
            int cnt = 1;
            for (int i = 0; i < rowCount; i++)
            {
                // Columns are read in pairs (0,1), (2,3) and so on: the even cell is taken as the
                // title and the odd cell is appended to it. For example, "Code : " and "A01"
                // become "Code : A01". A value whose title cell is not visible is dropped, and an
                // odd last column has no partner.
                for (int j = 0; j < columnCount; j = j + 2)
                {
                    if (visibleList[i][j])
                    {
                        string str = contextList[i][j];
                        if (j + 1 < columnCount && visibleList[i][j + 1])
                        {
                            str = str + contextList[i][j + 1];
                        }
                        // The property is looked up by name at run time. How many cond properties
                        // ReqCondVO declares therefore bounds how many visible pairs a table can
                        // produce.
                        reqCond.GetType().GetProperty("cond" + cnt).SetValue(reqCond, str, null);
                        cnt++;
                    }
                }
            }

            // The filled object is turned into the returned text by the ObjectToString extension.
            return reqCond == null ? "null" : reqCond.ObjectToString<ReqCondVO>();
        }
        #endregion
        #endregion
    }
}
