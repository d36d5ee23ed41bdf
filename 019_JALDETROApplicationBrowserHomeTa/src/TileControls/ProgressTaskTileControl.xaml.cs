/*
 * Shows the in-progress tasks of an assigned ProgressTaskData as a list, and swaps in a
 * placeholder label when there are none. ItemSelected is raised when the detail label is released.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using JALDETRO.ApplicationBrowser.HomeTab.Data;

namespace JALDETRO.ApplicationBrowser.HomeTab.TileControls
{
    /// <summary>
    /// ProgressTaskTileControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ProgressTaskTileControl : UserControl
    {
        public event EventHandler ItemSelected;

        private TaskItem _selectedItem;
        public TaskItem SelectedItem { get { return _selectedItem; } }

        public ProgressTaskTileControl()
        {
            InitializeComponent();

            this.lblShowDetail.MouseUp += new MouseButtonEventHandler(lblShowDetail_MouseUp);

            // The work still in progress (first 100) is listed when a ProgressTaskData is assigned;
            // any other context leaves the tile as it was.
            this.DataContextChanged += (s, e) =>
            {
                ProgressTaskData data = this.DataContext as ProgressTaskData;
                if (data != null)
                {
                    // A null result is treated as an empty list, so the count checks below cannot
                    // fail.
                    List<TaskItem> list = data.GetList(1, 100, null, false) ?? new List<TaskItem>();
                    this.lstProgress.ItemsSource = list;
                    // Only one of the list and the "none" label is visible at a time. With 0 items
                    // the list collapses and the label shows.
                    this.lstProgress.Visibility = (list.Count > 0) ? Visibility.Visible : Visibility.Collapsed;
                    this.lblProgressNone.Visibility = (list.Count <= 0) ? Visibility.Visible : Visibility.Collapsed;
                }
            };
        }

        private void lblShowDetail_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // SelectedItem is null when ItemSelected fires, which marks the event as coming from
            // the detail label.
            _selectedItem = null;

            if (ItemSelected != null)
            {
                this.ItemSelected(this, null);
            }
        }
    }
}
