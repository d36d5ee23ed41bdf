using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using JALDETRO.Document.Helper.HelpReader.Common;
using JALDETRO.Document.Helper.HelpReader.Controls;

namespace JALDETRO.Document.Helper.HelpReader.Panel
{
    /// <summary>
    /// The menu side of the reader: a title search over all help menus and three sections
    /// (AppBrowser, UIHelper, WorkKnow), one open at a time, each with its menu tree. A menu chosen
    /// in the open section's tree or in the search results is handed on through HelpMenuChanged.
    /// </summary>
    public partial class ucLeftPanel : UserControl
    {
        private HelpMenu _currentHelpMenu = null;

        /// <summary>
        /// Must be set before HelpLoaded or a search runs.
        /// </summary>
        public ucReaderMain MainPage = null;

        public event EventHandler<HelpMenuSelectedEventArgs> HelpMenuChanged;

        public HelpMenu CurrentHelpMenu { get { return _currentHelpMenu; } }

        public ucLeftPanel()
        {
            InitializeComponent();

            treeMenu1.HelpMenuSelected += treeMenu_HelpMenuSelected;
            treeMenu2.HelpMenuSelected += treeMenu_HelpMenuSelected;
            treeMenu3.HelpMenuSelected += treeMenu_HelpMenuSelected;
        }

        /// <summary>
        /// Fills the three trees from MainPage's menu lists once they are loaded, and opens the
        /// UIHelper section.
        /// </summary>
        public void HelpLoaded()
        {
            treeMenu1.HelpMenuList = MainPage.HelpListAppBrowser;
            treeMenu2.HelpMenuList = MainPage.HelpListUIHelper;
            treeMenu3.HelpMenuList = MainPage.HelpListWorkKnow;

            PanelSetValue(uiTgButtonPanel2, false);
            Utils.DoEvents();
        }

        private void uiButtonSearch_Click(object sender, RoutedEventArgs e)
        {
            string text = uiTextBoxSearch.Text.Trim();
            if (text.Length == 0)
            {
                MessageBox.Show("검색어를 입력하세요.");
                return;
            }

            uiListBoxSearchResult.Height = 100;
            List<HelpMenu> searchResultList = MainPage.SearchHelpMenuTitle(text);
            if (searchResultList != null && searchResultList.Count > 0)
                uiListBoxSearchResult.ItemsSource = searchResultList;
            else
                MessageBox.Show("검색결과가 없습니다.");
        }

        // Any edit drops the results of the previous search.
        private void uiTextBoxSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            uiListBoxSearchResult.ItemsSource = null;
            uiListBoxSearchResult.Height = 0;
        }

        private void uiListBoxSearchResult_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SetData(uiListBoxSearchResult.SelectedItem as HelpMenu);
        }

        /// <summary>
        /// Ignores selections in the trees of closed sections; reports a menu only when it differs
        /// from the current one, and then clears the other trees' selections.
        /// </summary>
        private void treeMenu_HelpMenuSelected(object sender, HelpMenuSelectedEventArgs e)
        {
            if (SectionButton((ucTreeMenu)sender).IsChecked != true) return;
            if (_currentHelpMenu == e.SelectedHelpMenu) return;

            _currentHelpMenu = e.SelectedHelpMenu;
            foreach (ucTreeMenu tree in new[] { treeMenu1, treeMenu2, treeMenu3 })
            {
                if (tree != sender) tree.DeselectedAll();
            }

            if (HelpMenuChanged != null)
                HelpMenuChanged(this, new HelpMenuSelectedEventArgs() { SelectedHelpMenu = _currentHelpMenu });
        }

        private ToggleButton SectionButton(ucTreeMenu tree)
        {
            return tree == treeMenu1 ? uiTgButtonPanel1 : tree == treeMenu2 ? uiTgButtonPanel2 : uiTgButtonPanel3;
        }

        /// <summary>해당 메뉴를 트리메뉴상에서 선택하도록 함 (패널 전환 애니메이션 사용)</summary>
        public void SetData(HelpMenu menu)
        {
            SetData(menu, true);
        }

        /// <summary>
        /// Opens the section of the menu's help type and selects the menu in its tree; a null menu
        /// is ignored.
        /// </summary>
        public void SetData(HelpMenu menu, bool onAnimation)
        {
            if (menu == null) return;

            switch (menu.HelpType)
            {
                case HelpTypeCode.AppBrowser:
                    PanelSetValue(uiTgButtonPanel1, onAnimation);
                    treeMenu1.SelectItem(menu);
                    break;
                case HelpTypeCode.UIHelper:
                    PanelSetValue(uiTgButtonPanel2, onAnimation);
                    treeMenu2.SelectItem(menu);
                    break;
                case HelpTypeCode.WorkKnow:
                    PanelSetValue(uiTgButtonPanel3, onAnimation);
                    treeMenu3.SelectItem(menu);
                    break;
            }
        }

        private void uiTgButtonPanel_Click(object sender, RoutedEventArgs e)
        {
            PanelSetValue((ToggleButton)sender, true);
        }

        /// <summary>
        /// Opens the section of the button and closes the others: the open section's row takes the
        /// free height, the others show only their buttons. With animation the opened section
        /// grows over 0.2 s.
        /// </summary>
        private void PanelSetValue(ToggleButton button, bool onAnimation)
        {
            double height = uiRowPanel1.ActualHeight + uiRowPanel2.ActualHeight + uiRowPanel3.ActualHeight;

            RowDefinition[] rows = { uiRowPanel1, uiRowPanel2, uiRowPanel3 };
            Grid[] grids = { uiGridPanel1, uiGridPanel2, uiGridPanel3 };
            ToggleButton[] buttons = { uiTgButtonPanel1, uiTgButtonPanel2, uiTgButtonPanel3 };
            for (int i = 0; i < buttons.Length; i++)
            {
                bool open = buttons[i] == button;
                buttons[i].IsChecked = open;
                rows[i].Height = open ? new GridLength(1, GridUnitType.Star) : GridLength.Auto;
                if (open)
                {
                    grids[i].ClearValue(HeightProperty);
                    if (onAnimation && height > 0)
                        grids[i].BeginAnimation(HeightProperty, new DoubleAnimation(0, height, new Duration(TimeSpan.FromMilliseconds(200))) { FillBehavior = FillBehavior.Stop });
                }
                else
                {
                    grids[i].Height = 0;
                }
            }
        }
    }
}
