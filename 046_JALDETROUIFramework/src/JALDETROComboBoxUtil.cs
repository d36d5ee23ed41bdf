/*
 * Helpers that fill a JALDETROComboBox with CommonCodeT items and add a leading placeholder item.
 * SetComboItems binds a BindingList built from a two-column string array and selects the first
 * row. The SetFirstItem family then inserts an "all" or "select" entry at index 0 of that same
 * list. GetServiceLocator reads the locator from the running application.
 */
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.UI.Controls;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// JALDETROCombobBox 유틸클래스
    /// </summary>
    public static class JALDETROComboBoxUtil
    {
        /// <summary>
        /// SetFirstItem maps All to TEXT_ALL and every other value to TEXT_SELECT. ALL and SELECT
        /// share the values of All and Select, so either spelling behaves the same.
        /// </summary>
        public enum ItemType { All, Select, ALL = All, SELECT = Select }

        static string TEXT_ALL = "전체";
        static string TEXT_SELECT = "선택하세요";
        
        /// <summary>
        /// These shortcuts pass a null value, so the placeholder's CodeValue is null. The overloads
        /// without preserveSelected move the selection onto the placeholder.
        /// </summary>
        public static void SetFirstItemSel(JALDETROComboBox combo) { SetFirstItem(combo, null, TEXT_SELECT); }
        public static void SetFirstItemSel(JALDETROComboBox combo, bool preserveSelected) { SetFirstItem(combo, null, TEXT_SELECT, preserveSelected); }

        public static void SetFirstItemAll(JALDETROComboBox combo) { SetFirstItem(combo, null, TEXT_ALL); }
        public static void SetFirstItemAll(JALDETROComboBox combo, bool preserveSelected) { SetFirstItem(combo, null, TEXT_ALL, preserveSelected); }

        public static void SetFirstItem(this JALDETROComboBox combo, string value, string text) { SetFirstItem(combo, value, text, false); }
        public static void SetFirstItem(this JALDETROComboBox combo, string value, ItemType type) { SetFirstItem(combo, value, type, false); }
        public static void SetFirstItem(JALDETROComboBox combo, string value, ItemType type, bool preserveSelected) { SetFirstItem(combo, value, type.Equals(ItemType.All) ? TEXT_ALL : TEXT_SELECT, preserveSelected); }
        public static void SetFirstItem(JALDETROComboBox combo, string value, string text, bool preserveSelected)
        {
            // ItemsSource must already be an IList<CommonCodeT>, such as the BindingList set by
            // SetComboItems. Otherwise source is null.
            IList<CommonCodeT> source = combo.ItemsSource as IList<CommonCodeT>;

            //codeId 값이 필요하여 첫번째 항목을 긁어옴.
            CommonCodeT item = new CommonCodeT();

            // The placeholder copies CodeID and CodeName from the current first item so it carries
            // the same code group. On an empty list both stay at their defaults.
            if (source.Count > 0)
            {
                item.CodeID = source[0].CodeID;
                item.CodeName = source[0].CodeName;
            }
            item.CodeValue = value;
            item.CodeValueDescription = text;
            // The placeholder is inserted into the bound list itself, so it becomes Items[0] for
            // the selection below.
            source.Insert(0, item);

            if (!preserveSelected)
            {
                combo.SelectedItem = combo.Items[0];
            }
        }

        /// <summary>
        /// Each row holds the value in column 0 and the description in column 1, and any further
        /// columns are ignored. For example, {{"01","A"},{"02","B"}} gives two items and "01" is
        /// selected.
        /// </summary>
        public static void SetComboItems(JALDETROComboBox combo, string[,] arr)
        {
            IList<CommonCodeT> list = new BindingList<CommonCodeT>();
            CommonCodeT codeVo;

            for (int i = 0; i < arr.GetLength(0); i++)
            {
                codeVo = new CommonCodeT();
                codeVo.CodeValue = arr[i, 0];
                codeVo.CodeValueDescription = arr[i, 1];
                list.Add(codeVo);
            }

            // These path strings must match the CommonCodeT property names, or nothing displays
            // and SelectedValue stays unresolved.
            combo.SelectedValuePath = "CodeValue";
            combo.DisplayMemberPath = "CodeValueDescription";
            combo.ItemsSource = list;

            // With a zero-row array nothing is selected, which avoids indexing an empty Items.
            if (list.Count > 0)
            {
                combo.SelectedItem = combo.Items[0];
            }
        }

        public static IServiceLocator GetServiceLocator()
        {
            // The "as" cast yields null when the current Application does not implement
            // IApplication, and reading ServiceLocator then throws.
            return (Application.Current as IApplication).ServiceLocator;
        }
    }
}
