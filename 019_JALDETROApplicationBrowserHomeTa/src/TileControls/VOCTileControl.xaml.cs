/*
 * A tile control that shows customer voice (VOC) items grouped by status. When its DataContext
 * becomes a VOCData, it fetches one list per status, writes each count, binds four lists and swaps
 * each empty list for its "none" label. Clicks are passed on as events. ItemSelected fires after
 * SelectedItem has been set, so handlers read SelectedItem to learn which row was clicked. A null
 * SelectedItem means the show-detail label was clicked.
 */
using System.Windows.Input;
using JALDETRO.ApplicationBrowser.HomeTab.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;



namespace JALDETRO.ApplicationBrowser.HomeTab.TileControls
{
    /// <summary>
    /// 고객의소리
    /// </summary>
    public partial class VOCTileControl : UserControl
    {
        // 이벤트
        public event EventHandler ItemSelected;
        public event EventHandler AddVOCClicked;

        // 변수
        private VOCItem _selectedItem;

        /// <summary>
        /// Read-only to callers. The mouse handlers set it just before raising ItemSelected, and it
        /// stays as set until the next click.
        /// </summary>
        public VOCItem SelectedItem
        {
            get { return _selectedItem; }
        }


        /// <summary>
        /// constructor
        /// </summary>
        public VOCTileControl()
        {
            InitializeComponent();

            // Rebuilds the counts and lists every time DataContext is reassigned, not only once at
            // construction.
            DataContextChanged += new DependencyPropertyChangedEventHandler(VOCTileControl_DataContextChanged);

            this.lblShowDetail.MouseUp += lblShowDetail_MouseUp;
            this.lblAddVOC.MouseUp += lblAddVOC_MouseUp;

            // The add label and lblGubun are made visible only for users who are not inside users.
            // Otherwise they keep their XAML visibility.
            if (!HtSession.IsInSideUser)
            {
                this.lblAddVOC.Visibility = Visibility.Visible;
                this.lblGubun.Visibility = Visibility.Visible;
            }

        }

        /// <summary>
        /// VOCData 설정될 시 바인딩 객체에 설정
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void VOCTileControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A DataContext that is null or not a VOCData leaves the previously shown counts and
            // lists unchanged.
            if (DataContext as VOCData != null)
            {
                VOCData dataObj = DataContext as VOCData;

                // Each call passes the same 1 and 100 arguments and changes only the status
                // filter. The counts below are the sizes of these returned lists.
                List<VOCItem> allList = dataObj.GetList(1, 100, VocFilterStatus.All);
                List<VOCItem> doneList = dataObj.GetList(1, 100, VocFilterStatus.Done);
                List<VOCItem> noDefineList = dataObj.GetList(1, 100, VocFilterStatus.NaN);
                List<VOCItem> noStartList = dataObj.GetList(1, 100, VocFilterStatus.NoStart);
                List<VOCItem> processingList = dataObj.GetList(1, 100, VocFilterStatus.Processing);

                // 카운트 표시
                this.txtAllCount.Text = allList.Count.ToString();
                this.txtDoneCount.Text = doneList.Count.ToString();
                this.txtNoStartCount.Text = noStartList.Count.ToString();
                this.txtProcessingCount.Text = processingList.Count.ToString();

                // 리스트 바인딩
                this.lstAll.ItemsSource = allList;
                this.lstDone.ItemsSource = doneList;
                this.lstNoStart.ItemsSource = noStartList;
                this.lstProcessing.ItemsSource = processingList;

                // 리스트 유무 표시
                this.lstAll.Visibility = (allList.Count > 0) ? Visibility.Visible : Visibility.Collapsed;
                this.lstDone.Visibility = (doneList.Count > 0) ? Visibility.Visible : Visibility.Collapsed;
                this.lstNoStart.Visibility = (noStartList.Count > 0) ? Visibility.Visible : Visibility.Collapsed;
                this.lstProcessing.Visibility = (processingList.Count > 0) ? Visibility.Visible : Visibility.Collapsed;

                this.lblAllNone.Visibility = (allList.Count <= 0) ? Visibility.Visible : Visibility.Collapsed;
                this.lblDoneNone.Visibility = (doneList.Count <= 0) ? Visibility.Visible : Visibility.Collapsed;
                this.lblNoStartNone.Visibility = (noStartList.Count <= 0) ? Visibility.Visible : Visibility.Collapsed;
                this.lblProcessingNone.Visibility = (processingList.Count <= 0) ? Visibility.Visible : Visibility.Collapsed;

            }
        }


        /// <summary>
        /// 상세 페이지 보기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lblShowDetail_MouseUp(object sender, MouseButtonEventArgs e)
        {
            // Clears the selection first, so ItemSelected handlers see that no particular row was
            // chosen.
            this._selectedItem = null;

            if (this.ItemSelected != null)
            {
                this.ItemSelected(this, null);
            }
        }

        /// <summary>
        /// 등록 페이지 보기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lblAddVOC_MouseUp(object sender, MouseButtonEventArgs e)
        {

            // The event is raised with null event args, and only when there are subscribers.
            if (this.AddVOCClicked != null)
            {
                AddVOCClicked(this, null);
            }
        }



        /// <summary>
        /// The clicked row's DataContext becomes the selection. A sender that is not a Grid, or a
        /// DataContext that is not a VOCItem, gives null.
        /// </summary>
        private void VOCListItem_MouseUp(object sender, MouseButtonEventArgs e)
        {
            Grid obj = sender as Grid;

            if (obj != null)
            {
                this._selectedItem = obj.DataContext as VOCItem;
            }
            else
            {
                this._selectedItem = null;
            }


            // Raised even when the selection is null, so subscribers must check SelectedItem.
            if (this.ItemSelected != null)
            {
                this.ItemSelected(this, null);
            }

        }

    }
}
