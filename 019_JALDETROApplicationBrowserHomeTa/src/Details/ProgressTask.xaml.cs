/*
 * Shows a paged list of in-progress tasks that can be filtered by a service picked in the side
 * list and by the finished-task checkbox. It raises ProgramSelected when a row with a program ID
 * is double-clicked. Loading, choosing a service, changing page and clicking the checkbox all go
 * through GetProgressTaskList. That method either renders at once or, while the data helper holds
 * no list, waits for the helper's UpdateComplete event. SetProgressTaskList then asks the helper
 * for the total count and the current page, using the pager state and the service name kept in
 * _currentServiceName.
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
    /// ProgressTask.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ProgressTask : DetailUserControlBase
    {
        /// <summary>
        /// 프로그램이 선택되었을때 발생
        /// </summary>
        public event EventHandler<EventProgTaskArgs> ProgramSelected;

        ProgressTaskData _dataHelper = null;

        /// <summary>
        /// Service filter reused by page changes and checkbox clicks; it stays null until a service
        /// is picked, so those reloads then pass null just like the first load.
        /// </summary>
        string _currentServiceName = null; 

        /// <summary>
        /// 생성자
        /// </summary>
        public ProgressTask(ProgressTaskData dataHelper, int currentPage, int pageSize)
        {
            _dataHelper = dataHelper;

            InitializeComponent();

            // 페이저Init
            ccPager.CurPage = currentPage;
            ccPager.PageSize = pageSize;
            // Seeds the pager from the raw list size, or 0 when the helper has no list yet;
            // SetProgressTaskList later overwrites it with the helper's GetTotalCount result.
            ccPager.TotalCount = (_dataHelper.TaskItemList == null) ? 0 : _dataHelper.TaskItemList.Count;

            // init event
            InitializeEvent();
        }

        /// <summary>
        /// 이벤트 핸들러 초기화
        /// </summary>
        private void InitializeEvent()
        {
            // userctrl loaded
            this.Loaded += new RoutedEventHandler(ProgressTask_Loaded);

            // 서비스 리스트.
            ccServiceList.ServiceSelected += new EventHandler<TaskServiceArgs>(ccServiceList_ServiceSelected);
            
            // 페이저 이벤트.
            ccPager.PageChanged += new EventHandler<EventArgs>(pagerProgressTaskList_PageChanged);
           
            // 진행업무 리스트 이벤트.
            lstProgress.MouseDoubleClick += new MouseButtonEventHandler(lstProgress_MouseDoubleClick);
            
        }

        private void lstProgress_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            TaskItem task = lstProgress.SelectedItem as TaskItem;
            // Rows without a ProgramID raise nothing, and the selection below is cleared after
            // every double click either way.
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

            lstProgress.SelectedItem = null;
        }


        /// <summary>
        /// 로딩되었을때
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ProgressTask_Loaded(object sender, RoutedEventArgs e)
        {
            GetProgressTaskList(null);
            // The list border's animation starts only in the side border's completion callback, so
            // the two panels appear one after the other.
            HtUtil.BeginShowAnimation(brdSide, 100, () =>
            {
                HtUtil.BeginShowAnimation(brdList, 100);
            });
        }

        void ccServiceList_ServiceSelected(object sender, TaskServiceArgs e)
        {
            // Choosing a service resets the pager to page 1 and remembers the name, so later page
            // and checkbox reloads keep the same filter.
            TaskService task = e.ServiceArg;

            // 목록 새로고침.
            ccPager.CurPage = 1;
            _currentServiceName = e.ServiceArg.Name;
            GetProgressTaskList(task.Name);
        }

        /// <summary>
        /// Pager 이벤트 핸들러.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void pagerProgressTaskList_PageChanged(object sender, EventArgs e)
        {
            GetProgressTaskList(_currentServiceName);
        }

       

        private void chkIsFinish_Click(object sender, EventArgs e)
        {
            // Reloads with the new checkbox state but keeps the current page number and service
            // filter.
            GetProgressTaskList(_currentServiceName);
        }

        /// <summary>
        /// 진행업무 목록 표시 메쏘드.
        /// </summary>
        /// <param name="serviceName"></param>
        private void GetProgressTaskList(string serviceName) 
        {
            // When the helper has no list and its LastUpdateTime is in the past, rendering waits
            // for UpdateComplete, and the lambda captures serviceName as given to this call;
            // otherwise the list is drawn at once from what the helper holds.
            if (_dataHelper.TaskItemList == null && _dataHelper.LastUpdateTime < DateTime.Now)
            {
                _dataHelper.UpdateComplete += (s, e) =>
                {
                    SetProgressTaskList(serviceName);
                };
            }
            else
            {
                SetProgressTaskList(serviceName);
            }
        }

        private void SetProgressTaskList(string serviceName)
        {
            grdLoadingIndicator.Visibility = System.Windows.Visibility.Collapsed;
            // IsChecked is a nullable bool, so an unchecked or indeterminate box both count as
            // false; GetTotalCount takes the finish flag before the service name, while GetList
            // takes them the other way round.
            ccPager.TotalCount = _dataHelper.GetTotalCount(ccPager.PageSize, chkIsFinish.IsChecked == true ? true : false, serviceName);
            List<TaskItem> list = null;
            // A pager page of 0 is sent to the helper as page 1.
            list = _dataHelper.GetList(ccPager.CurPage == 0 ? 1 : ccPager.CurPage, ccPager.PageSize, serviceName, chkIsFinish.IsChecked == true ? true : false);

            // A null or empty result shows the no-items notice and empties the list.
            if (list == null || list.Count <= 0)
            {
                this.lblNoticeNone.Visibility = System.Windows.Visibility.Visible;
                this.lstProgress.ItemsSource = null;
            }
            else
            {
                this.lblNoticeNone.Visibility = System.Windows.Visibility.Collapsed;
                this.lstProgress.ItemsSource = list;
            }

            // Selects the first row after each refresh.
            lstProgress.SelectedIndex = 0;
        }

    }
}
