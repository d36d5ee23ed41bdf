/*
 * Shows today's tasks from an assigned TodayTaskData, or a placeholder label when the list is
 * empty. ItemSelected is raised when the detail label is released.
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
    /// TodayTaskTileControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TodayTaskTileControl : UserControl
    {
        public event EventHandler ItemSelected;

        private TaskItem _selectedItem;
        public TaskItem SelectedItem { get { return _selectedItem; } }

        public TodayTaskTileControl()
        {
            InitializeComponent();

            this.lblShowDetail.MouseUp += new MouseButtonEventHandler(lblShowDetail_MouseUp);

            // Today's tasks are listed when a TodayTaskData is assigned; any other context leaves the
            // tile as it was.
            this.DataContextChanged += (s, e) =>
            {
                TodayTaskData data = this.DataContext as TodayTaskData;
                if (data != null)
                {
                    // A null TaskItemList is replaced with an empty list, so the visibility checks
                    // below always have a count.
                    List<TaskItem> list = data.TaskItemList ?? new List<TaskItem>();
                    this.lstToday.ItemsSource = list;
                    // The list and the "none" label are mutually exclusive. Any item shows the
                    // list, and zero items show the label.
                    this.lstToday.Visibility = (list.Count > 0) ? Visibility.Visible : Visibility.Collapsed;
                    this.lblTodayNone.Visibility = (list.Count <= 0) ? Visibility.Visible : Visibility.Collapsed;
                }
            };
        }

        private void lblShowDetail_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // A cleared selection tells listeners that the detail label, not a task, triggered the
            // event.
            _selectedItem = null;

            if (ItemSelected != null)
            {
                this.ItemSelected(this, null);
            }
        }
    }
}
