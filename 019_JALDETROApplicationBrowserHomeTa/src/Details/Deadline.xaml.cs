/*
 * Shows deadline data in three linked lists: a class-A list on the side, and the selected class-A
 * entry's B and C sub-items split across two columns. The data helper may still be loading when
 * the view opens; in that case the list is filled once it raises UpdateComplete. The radio buttons
 * and the session type decide which class-A codes are listed. Selecting the first entry fills the
 * columns, and size changes then rebalance items between them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.Data;
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.ApplicationBrowser.HomeTab.Details
{
    /// <summary>
    /// Description for Deadline.
    /// </summary>
    public partial class Deadline : DetailUserControlBase
    {
        private DeadLineData _dataHelper;
        public DeadLineData Data
        {
            get { return _dataHelper; }
            set { _dataHelper = value; }
        }

        /// <summary>
        /// Fixed row height in pixels, used to estimate how many child rows fit in the first
        /// column.
        /// </summary>
        private int _itemHeight = 41;
        private DispatcherTimer _resizeTimer = new DispatcherTimer() { Interval = new TimeSpan(0, 0, 0, 0, 400), IsEnabled = false };
        /// <summary>
        /// Initializes a new instance of the Deadline class.
        /// </summary>
        public Deadline(DeadLineData dataHelper)
        {
            _dataHelper = dataHelper;

            InitializeComponent();

            InitializeEvent();
        }

        private void InitializeEvent()
        {
            Loaded += Deadline_Loaded;
            lstADeadLine.SelectionChanged += lstADeadLine_SelectionChanged;
            lstDeadLineChild1.SizeChanged += lstDeadLineChild1_SizeChanged;
            rbtnInternal.Click += rbtnExInternal_Click;
            rbtnExternal.Click += rbtnExInternal_Click;
            _resizeTimer.Tick += _resizeTimer_Tick;
        }

        /// <summary>
        /// Both columns are cleared before refilling so rows from the previous selection do not
        /// remain.
        /// </summary>
        private void lstADeadLine_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DeadLineClassA item = lstADeadLine.SelectedItem as DeadLineClassA;
            if (item != null)
            {
                lstDeadLineChild1.Items.Clear();
                lstDeadLineChild2.Items.Clear();
                SetChildDeadLineItems(item);
            }
        }

        /// <summary>
        /// Inside users see both radio buttons; other users are switched to the external option.
        /// </summary>
        void Deadline_Loaded(object sender, RoutedEventArgs e)
        {
            if (HtSession.IsInSideUser)
            {
                rbtnExternal.Visibility = Visibility.Visible;
                rbtnInternal.Visibility = Visibility.Visible;
            }
            else
            {
                rbtnInternal.IsChecked = false;
                rbtnExternal.IsChecked = true;
            }

            InitializeSearchOption();

            GetDeadLineList();

            HtUtil.BeginShowAnimation(brdSide, 100, () =>
            {
                HtUtil.BeginShowAnimation(brdListMiddle, 100, null);
                HtUtil.BeginShowAnimation(brdListRight, 100, null);
            });
        }

        private void lstDeadLineChild1_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            MoveItemBySize();
        }

        private void _resizeTimer_Tick(object sender, EventArgs e)
        {
            MoveItemBySize();
        }

        void rbtnExInternal_Click(object sender, RoutedEventArgs e)
        {
            GetDeadLineList();
        }

        void InitializeSearchOption()
        {
        }

        /// <summary>
        /// Clearing the child lists first means switching options never shows rows from the old
        /// filter.
        /// </summary>
        private void GetDeadLineList()
        {
            lstADeadLine.ItemsSource = null;

            lstDeadLineChild1.Items.Clear();
            lstDeadLineChild2.Items.Clear();

            // While the helper has no list yet, filling waits for its UpdateComplete event instead
            // of reading a null list.
            if (_dataHelper.ClassAItemList == null)
            {
                _dataHelper.UpdateComplete += (s, e) =>
                {
                    SetDeadLineList();
                };
            }
            else
            {
                SetDeadLineList();
            }
        }

        /// <summary>
        /// Codes of exactly two characters are listed for the external option and for users who are
        /// not inside; the internal option lists all other codes. If an inside user has neither
        /// option checked, the list is empty.
        /// </summary>
        private void SetDeadLineList()
        {
            List<DeadLineClassA> items = new List<DeadLineClassA>();

            if(HtSession.IsInSideUser)
            {
                if (rbtnInternal.IsChecked == true)
                {
                    items = _dataHelper.ClassAItemList.Where(x => x.Code.Length != 2).ToList();
                }
                else if (rbtnExternal.IsChecked == true)
                {
                    items = _dataHelper.ClassAItemList.Where(x => x.Code.Length == 2).ToList();
                }
            }
            else
            {
                items = _dataHelper.ClassAItemList.Where(x => x.Code.Length == 2).ToList();
            }

            grdLoadingIndicator.Visibility = Visibility.Collapsed;
            lstADeadLine.Visibility = Visibility.Visible;
            lstADeadLine.ItemsSource = items;
            // Selecting index 0 raises SelectionChanged, which fills the child columns; on an
            // empty list nothing is selected and the columns stay empty.
            lstADeadLine.SelectedIndex = 0;
        }

        /// <summary>
        /// Each B item is added and then followed by its own C items, so the flattened order runs
        /// down column 1 and continues in column 2.
        /// </summary>
        private void SetChildDeadLineItems(DeadLineClassA item)
        {
            foreach (DeadLineClassB childItem in item.SubItems)
            {
                AutoAddChildItem(childItem);
                
                foreach (DeadLineClassC childItem2 in childItem.SubItems)
                {
                    AutoAddChildItem(childItem2);
                }
            }
        }

        /// <summary>
        /// With ActualHeight 300, item counts 0 to 5 pass, because (5+2)*41=287, so the sixth item
        /// goes to column 1; at count 6, 8*41=328 exceeds 300 and every later item goes to column
        /// 2.
        /// </summary>
        private void AutoAddChildItem(object childBItem)
        {
            if (lstDeadLineChild1.ActualHeight < (lstDeadLineChild1.Items.Count + 2) * _itemHeight)
            {
                lstDeadLineChild2.Items.Add(childBItem);
            }
            else
            {
                lstDeadLineChild1.Items.Add(childBItem);
            }
        }

        /// <summary>
        /// Moves one item at a time and recurses until the count fits. With a 10-pixel margin,
        /// height 300 gives 290: count 7 (8*41=328) moves one item to column 2, and count 6
        /// (7*41=287) stays. Between the two limits nothing moves, so the columns do not swap items
        /// back and forth.
        /// </summary>
        private void MoveItemBySize()
        {
            if ((lstDeadLineChild1.ActualHeight - 10d) < (lstDeadLineChild1.Items.Count + 1) * _itemHeight)
            {
                if (lstDeadLineChild1.Items.Count > 0)
                {
                    object moveItem = lstDeadLineChild1.Items[lstDeadLineChild1.Items.Count - 1];
                    lstDeadLineChild2.Items.Insert(0, moveItem);
                    lstDeadLineChild1.Items.Remove(moveItem);

                    MoveItemBySize();
                }
            }
            else if ((lstDeadLineChild1.ActualHeight - 10d) > (lstDeadLineChild1.Items.Count + 2) * _itemHeight)
            {
                if (lstDeadLineChild2.Items.Count > 0)
                {
                    object moveItem = lstDeadLineChild2.Items[0];
                    lstDeadLineChild1.Items.Add(moveItem);
                    lstDeadLineChild2.Items.Remove(moveItem);

                    MoveItemBySize();
                }
            }
        }
    }
}
