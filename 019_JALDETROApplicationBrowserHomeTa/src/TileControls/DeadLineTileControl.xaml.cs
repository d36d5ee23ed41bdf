/*
 * Drives the deadline tile. Assigning a DeadLineData fills two counters, and releasing the detail
 * label raises ItemSelected. A size change switches the counters between a wide single-row layout
 * and a narrow stacked one, using their current grid columns to tell which layout is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using JALDETRO.ApplicationBrowser.HomeTab.Data;

namespace JALDETRO.ApplicationBrowser.HomeTab.TileControls
{
    /// <summary>
    /// DeadLineTileControl.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class DeadLineTileControl : UserControl
    {
        /// <summary>
        /// Raised with the tile as sender and null event data.
        /// </summary>
        public event EventHandler ItemSelected;
        private DeadLineClassA _selectedItem;
        public DeadLineClassA SelectedItem { get { return _selectedItem; } }

        public DeadLineTileControl()
        {
            InitializeComponent();
            this.lblShowDetail.MouseUp += new MouseButtonEventHandler(lblShowDetail_MouseUp);

            // When a DeadLineData is assigned, the counters show how many units of the loaded classes
            // have their closing extended (all) and extended in part; any other context leaves them.
            this.DataContextChanged += (s, e) =>
            {
                DeadLineData data = this.DataContext as DeadLineData;
                if (data != null)
                {
                    // A null class list counts as empty, so both counters then show 0 instead of
                    // throwing.
                    List<DeadLineClassA> classes = data.ClassAItemList ?? new List<DeadLineClassA>();
                    this.txtCountAllDelayed.Text = classes.Sum(c => c.StatusCount(DeadLineType.dlCloseExtn, false)).ToString();
                    this.txtCountDelayed.Text = classes.Sum(c => c.StatusCount(DeadLineType.dlPartCloseExtn, false)).ToString();
                }
            };
        }

        private void lblShowDetail_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (ItemSelected != null)
            {
                this.ItemSelected(this, null);
            }
        }

        private void TileGrid_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Thirty pixels are set aside from the width. A 400 by 300 grid gives 370, which keeps
            // the wide layout. A 360 by 200 grid gives 330, which is below 340, so the counters
            // stack.
            double width = (sender as Grid).ActualWidth - 30d;
            double height = (sender as Grid).ActualHeight;

            // Nothing is rearranged while either computed dimension is exactly zero.
            if (width.Equals(0d) || height.Equals(0d))
            {
                return;
            }

            // The last row is reset to Auto on every pass, and only the narrow branch gives it
            // star height again.
            TileGrid.RowDefinitions.LastOrDefault().Height = new GridLength(0d, GridUnitType.Auto);

            // Narrow or portrait: both counters move to row 1, columns 1 and 3, columns 4 to 7
            // collapse to zero width, and the scroll bar shows.
            if (width < 340d || width < height)
            {
                svBorderScroll.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;

                Grid.SetRow(this.CountAllDelayedGrid, 1);
                Grid.SetRow(this.CountDelayedGrid, 1);

                Grid.SetColumn(this.CountAllDelayedGrid, 1);
                Grid.SetColumn(this.CountDelayedGrid, 3);

                TileGrid.RowDefinitions.LastOrDefault().Height = new GridLength(50d, GridUnitType.Star);

                TileGrid.ColumnDefinitions[4].Width = new GridLength(0d);
                TileGrid.ColumnDefinitions[5].Width = new GridLength(0d);
                TileGrid.ColumnDefinitions[6].Width = new GridLength(0d);
                TileGrid.ColumnDefinitions[7].Width = new GridLength(0d);
            }
            else if (Grid.GetColumn(this.CountAllDelayedGrid).Equals(1) &&
                Grid.GetColumn(this.CountDelayedGrid).Equals(3))
            {
                // This branch runs only when the counters still sit in narrow columns 1 and 3. It
                // moves them back to row 0, columns 5 and 7, with star widths 1:24:1:24.
                svBorderScroll.VerticalScrollBarVisibility = ScrollBarVisibility.Hidden;

                Grid.SetRow(this.CountAllDelayedGrid, 0);
                Grid.SetRow(this.CountDelayedGrid, 0);

                Grid.SetColumn(this.CountAllDelayedGrid, 5);
                Grid.SetColumn(this.CountDelayedGrid, 7);

                TileGrid.ColumnDefinitions[4].Width = new GridLength(1d, GridUnitType.Star);
                TileGrid.ColumnDefinitions[5].Width = new GridLength(24d, GridUnitType.Star);
                TileGrid.ColumnDefinitions[6].Width = new GridLength(1d, GridUnitType.Star);
                TileGrid.ColumnDefinitions[7].Width = new GridLength(24d, GridUnitType.Star);
            }
        }
    }
}
