/*
 * Shows a list of HelpMenu items in a tree and reports the user's choice. Setting HelpMenuList
 * rebinds the tree's ItemsSource. Each selection change stores the selected item as
 * CurrentHelpMenu and raises HelpMenuSelected with it. DeselectedAll and SelectItem let callers
 * change the selection through TreeHelper.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.Document.HelpReader.Common;

namespace JALDETRO.Document.HelpReader
{
    /// <summary>
    /// ucTreeMenu.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ucTreeMenu : UserControl
    {
        #region 도움말 메뉴 선택 이벤트(HelpMenuSelected)

        /// <summary>
        /// Raised on every selection change, including a cleared selection, when SelectedHelpMenu
        /// is null.
        /// </summary>
        public event EventHandler<HelpMenuSelectedEventArgs> HelpMenuSelected;

        #endregion
        
        #region 속성(Properties)

        #region 선택된 도움말 메뉴 항목(CurrentHelpMenu)

        private HelpMenu _currentHelpMenu;
        public HelpMenu CurrentHelpMenu
        {
            get { return _currentHelpMenu; }
        }
        #endregion

        #region 도움말 메뉴 목록(HelpMenuList)

        private List<HelpMenu> _helpMenuList;
        public List<HelpMenu> HelpMenuList
        {
            get { return _helpMenuList; }
            set
            {
                // Clearing ItemsSource first makes the tree rebuild even when the same list
                // instance is assigned again; a null list leaves the tree empty.
                uiTreeHelpMenu.ItemsSource = null;
                _helpMenuList = value;
                uiTreeHelpMenu.ItemsSource = _helpMenuList as System.Collections.IEnumerable;
            }
        }
        #endregion

        #endregion

        #region 생성자/소멸자(Constructor/Destructor)

        public ucTreeMenu()
        {
            InitializeComponent();
        }

        #endregion

        #region 이벤트 처리(Event Handling)

        private void uiTreeHelpMenu_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            HelpMenu selectedItem = null;

            // A selected item that is not a HelpMenu becomes null through the as cast.
            if (uiTreeHelpMenu.SelectedItem != null)
                selectedItem = uiTreeHelpMenu.SelectedItem as HelpMenu;

            _currentHelpMenu = selectedItem;

            if (HelpMenuSelected != null)
            {
                HelpMenuSelected(this, new HelpMenuSelectedEventArgs()
                {
                    SelectedHelpMenu = selectedItem
                });
            }
        }

        #endregion

        public void DeselectedAll()
        {
            // Does nothing when no item is selected.
            if (uiTreeHelpMenu.SelectedItem != null)
            {
                TreeHelper.DeselectAll(uiTreeHelpMenu);
            }
        }

        public void SelectItem(HelpMenu item)
        {
            // Does nothing while the tree has no items, for example before HelpMenuList is set.
            if (uiTreeHelpMenu.Items.Count > 0)
            {
                TreeHelper.SelectItem(uiTreeHelpMenu, item);
            }
        }
    }
}
