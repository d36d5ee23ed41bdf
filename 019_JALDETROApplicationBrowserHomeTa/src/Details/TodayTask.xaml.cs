/*
 * Shows a paged list of today's tasks, filtered by a service picked in the side list, and raises
 * ProgramSelected when a row with a program ID is double-clicked. Loading, choosing a service and
 * changing page all go through GetTodayTaskList. While no list has been fetched, that method shows
 * a loading indicator and defers to the data helper's UpdateComplete event; otherwise it renders
 * at once through SetTodayTaskList. For inside users, as reported by HtSession, the side service
 * panel is hidden and the layout and heading are adjusted before the first load. The selected
 * TaskService is kept so that paging reuses its name.
 */
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.CommonControl;
using JALDETRO.ApplicationBrowser.HomeTab.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;

namespace JALDETRO.ApplicationBrowser.HomeTab.Details
{
    /// <summary>
    /// TodayTask.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class TodayTask : DetailUserControlBase
    {
        /// <summary>
        /// 프로그램이 선택되었을때 발생
        /// </summary>
        public event EventHandler<EventProgTaskArgs> ProgramSelected;

        TodayTaskData _dataHelper = null; 

        /// <summary>
        /// Whole service object picked in the side list; it stays null until one is picked, and
        /// page reloads then pass a null name.
        /// </summary>
        TaskService _currentService = null;

        /// <summary>
        /// 생성자
        /// </summary>
        public TodayTask(TodayTaskData dataHelper, int currentPage, int pageSize)
        {
            _dataHelper = dataHelper;

            InitializeComponent();

            // 페이저Init
            ccPager.CurPage = currentPage;
            // The pager's TotalCount is not seeded here; it is first set in SetTodayTaskList.
            ccPager.PageSize = pageSize;

            // init event
            InitializeEvent();
        }

        /// <summary>
        /// 이벤트 핸들러 초기화
        /// </summary>
        private void InitializeEvent()
        {
            // userctrl loaded
            this.Loaded += new RoutedEventHandler(TodayTask_Loaded);

            // 서비스 리스트.
            ccServiceList.ServiceSelected += new EventHandler<TaskServiceArgs>(ccServiceList_ServiceSelected);
            
            // 페이저 이벤트.
            ccPager.PageChanged += new EventHandler<EventArgs>(pagerTodayTaskList_PageChanged);
            
            // 당일업무 리스트 이벤트.
            lstToday.MouseDoubleClick += new MouseButtonEventHandler(lstToday_MouseDoubleClick);
            
        }

        /// <summary>
        /// 로딩되었을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void TodayTask_Loaded(object sender, RoutedEventArgs e)
        {
            // Inside users get no side service list: its row height and width go to zero, it is
            // collapsed, the pager row is set to 48 and the heading text is replaced, leaving only
            // the list area.
            if (HtSession.IsInSideUser)
            {
                // 좌측 업무선택 감춤.
                brdSideRow.Height = new GridLength(0);

                // 페이저 높이 조절
                PagingControlRow.Height = new GridLength(48);
                
                // 좌측박스 사이즈 조정.
                brdSide.Width = 0;
                
                // 좌측박스 표시 감춤.
                brdSide.Visibility = System.Windows.Visibility.Collapsed;

                // 우측박스 서비스 표시명 조정.
                tbService.Text = "세부업무분장";
            }
            
            GetTodayTaskList(null);
            
            // Without a side panel only the list is animated; otherwise the list animation starts
            // in the side panel's completion callback, so the two appear one after the other.
            if (HtSession.IsInSideUser)
            {
                HtUtil.BeginShowAnimation(brdList, 100);
            }
            else
            {
                HtUtil.BeginShowAnimation(brdSide, 100, () =>
                {
                    HtUtil.BeginShowAnimation(brdList, 100);
                });
            }
        }

        void ccServiceList_ServiceSelected(object sender, TaskServiceArgs e)
        {
            // Resets to page 1 before reloading so a new filter starts on its first page, and
            // keeps the service for later page changes.
            TaskService task = e.ServiceArg;

            // 목록 새로고침.
            ccPager.CurPage = 1;
            _currentService = e.ServiceArg;
            GetTodayTaskList(task.Name);
        }

        /// <summary>
        /// Pager 이벤트 핸들러.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pagerTodayTaskList_PageChanged(object sender, EventArgs e)
        {
            // Reloads the pager's current page with the remembered service's name, or with null
            // when none was chosen.
            GetTodayTaskList(_currentService == null ? null : _currentService.Name);
        }

        private void lstToday_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TaskItem task = lstToday.SelectedItem as TaskItem;
            // Only rows with a non-empty ProgramID raise ProgramSelected, and the selection is
            // cleared after every double click.
            if (task != null && !string.IsNullOrEmpty(task.ProgramID))
            {
                if (ProgramSelected != null)
                {
                    ProgramSelected(this, new EventProgTaskArgs()
                    {
                        CurrentTask = task
                    });
                }
            }

            lstToday.SelectedItem = null;
        }




        #region GetTodayTaskList

        /// <summary>
        /// 당일업무 목록 표시 메쏘드.
        /// </summary>
        /// <param name="serviceName"></param>
        private void GetTodayTaskList(string serviceName) 
        {
            // Same waiting rule as the in-progress list, but here the loading indicator is made
            // visible while the UpdateComplete handler is pending; the handler captures this
            // call's serviceName.
            if (_dataHelper.TaskItemList == null && _dataHelper.LastUpdateTime < DateTime.Now)
            {
                grdLoadingIndicator.Visibility = System.Windows.Visibility.Visible;
                _dataHelper.UpdateComplete += (s, e) =>
                {
                    SetTodayTaskList(serviceName);
                };
            }
            else
            {
                SetTodayTaskList(serviceName);
            }
        }

        private void SetTodayTaskList(string serviceName)
        {
            // Hides the indicator on every render, including the deferred one.
            grdLoadingIndicator.Visibility = System.Windows.Visibility.Collapsed;
            // Unlike the in-progress list there is no finished-task flag; the count depends only
            // on page size and service name.
            ccPager.TotalCount = _dataHelper.GetTotalCount(ccPager.PageSize, serviceName);
            List<TaskItem> list = null;
            // A null name calls the two-argument GetList overload, so no service argument is
            // passed at all.
            if (serviceName == null)
            {
                // In both branches a pager page of 0 is sent as page 1.
                list = _dataHelper.GetList(ccPager.CurPage == 0 ? 1 : ccPager.CurPage, ccPager.PageSize);
            }
            else
            {
                list = _dataHelper.GetList(ccPager.CurPage == 0 ? 1 : ccPager.CurPage, ccPager.PageSize, serviceName);
            }

            // A null or empty result shows the no-items notice and clears the list; the first row
            // is selected after every render.
            if (list == null || list.Count <= 0)
            {
                this.lblNoticeNone.Visibility = System.Windows.Visibility.Visible;
                this.lstToday.ItemsSource = null;
            }
            else
            {
                this.lblNoticeNone.Visibility = System.Windows.Visibility.Collapsed;
                this.lstToday.ItemsSource = list;
            }

            lstToday.SelectedIndex = 0;
        }

        #endregion
    }
}
