/*
 * Wraps a tree of HelpMenu items. Assigning HelpMenuList rebinds the tree. Each selection change
 * stores the selected HelpMenu as CurrentHelpMenu and raises HelpMenuSelected with it.
 * DeselectedAll and SelectItem hand the tree to TreeHelper to change the selection from code.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using JALDETRO.Document.Helper.HelpReader.Common;
using TreeHelper = JALDETRO.Document.HelpReader.TreeHelper;

namespace JALDETRO.Document.Helper.HelpReader.Controls
{
    /// <summary>
    /// ucTreeMenu.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ucTreeMenu : UserControl
    {
        public event EventHandler<HelpMenuSelectedEventArgs> HelpMenuSelected;

        private HelpMenu _currentHelpMenu;

        public HelpMenu CurrentHelpMenu
        {
            get { return _currentHelpMenu; }
        }

        private List<HelpMenu> _helpMenuList;

        public List<HelpMenu> HelpMenuList
        {
            get { return _helpMenuList; }
            set 
            {
                // Clearing ItemsSource first makes the tree rebuild even when the same list
                // instance is assigned again, for example after items were added to it.
                uiTreeHelpMenu.ItemsSource = null;
                _helpMenuList = value;
                uiTreeHelpMenu.ItemsSource = _helpMenuList;
            }
        }

        public ucTreeMenu()
        {
            InitializeComponent();
        }

        private void uiTreeHelpMenu_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // No selection, or a selected item that is not a HelpMenu, gives null, so
            // CurrentHelpMenu and event subscribers must accept null.
            HelpMenu selecteditem = null;

            if (uiTreeHelpMenu.SelectedItem != null)
                selecteditem = uiTreeHelpMenu.SelectedItem as HelpMenu;

            _currentHelpMenu = selecteditem;

            if (HelpMenuSelected != null)
            {
                HelpMenuSelected(this, new HelpMenuSelectedEventArgs() { SelectedHelpMenu = selecteditem });
            }
        }

        public void DeselectedAll()
        {
            if(uiTreeHelpMenu.SelectedItem != null)
            {
                TreeHelper.DeselectAll(uiTreeHelpMenu);
            }
        }

        public void SelectItem(HelpMenu item)
        {
            // With an empty tree this does nothing, so calling it before HelpMenuList is filled
            // has no effect.
            if (uiTreeHelpMenu.Items.Count > 0)
            {
                TreeHelper.SelectItem(uiTreeHelpMenu, item);
            }
        }
    }
}
