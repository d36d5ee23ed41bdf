/*
 * Lists the notices of an assigned NoticeData and reports clicks through ItemSelected. Clicking a
 * notice row records that notice as SelectedItem, while clicking the detail label clears it, so
 * listeners can tell the two apart by a null selection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using JALDETRO.ApplicationBrowser.HomeTab.Data;

namespace JALDETRO.ApplicationBrowser.HomeTab.TileControls
{
    /// <summary>
    /// NoticeTileContorl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class NoticeTileContorl : UserControl
    {
        public event EventHandler ItemSelected;

        private NoticeItem _selectedItem;

        public NoticeItem SelectedItem { get { return _selectedItem; } }

        public NoticeTileContorl()
        {
            InitializeComponent();

            this.lblShowDetail.MouseUp += new MouseButtonEventHandler(lblShowDetail_MouseUp);

            this.DataContextChanged += (s, e) =>
            {
                if (this.DataContext != null && this.DataContext is NoticeData)
                {
                    // A null NoticeItemList leaves the list empty, and contexts of other types are
                    // ignored.
                    this.lstNoticeList.ItemsSource = (this.DataContext as NoticeData).NoticeItemList;
                }
            };
        }

        /// <summary>
        /// Expects the row Grid whose data context is a NoticeItem. Any other sender or context
        /// leaves SelectedItem null, and ItemSelected is raised either way.
        /// </summary>
        private void NoticeListItem_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Grid grdItem = sender as Grid;

            if (grdItem != null)
            {
                _selectedItem = grdItem.DataContext as NoticeItem;
            }
            else
            {
                _selectedItem = null;
            }

            if (ItemSelected != null)
            {
                this.ItemSelected(this, null);
            }
        }

        private void lblShowDetail_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Cleared before raising, so listeners never see a notice left over from an earlier
            // row click.
            _selectedItem = null;

            if (ItemSelected != null)
            {
                this.ItemSelected(this, null);
            }
        }
    }
}
