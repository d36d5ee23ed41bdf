/*
 * Fetches the session user's task list from the TRAC.DuetdayMngtWS web service on a
 * BackgroundWorker, caches it in taskItemList and serves pages and counts from that cache.
 * UpdateCurrentPage starts the worker; DoWork calls GetListFromServer; the completed handler
 * raises UpdateComplete only when the status is not Error. The GetList, GetTotalPage and
 * GetTotalCount methods read the cached list, optionally filtered by ServiceName, and return 0 or
 * null until a load has succeeded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS;
using JALDETRO.UIFramework.Communication;
using Exception = System.Exception;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    public class TodayTaskData : HtData, ICommonData
    {
        const int PAGE_SIZE = 15;

        List<TaskItem> taskItemList;
        int pageSize;

        public List<TaskItem> TaskItemList
        {
            get { return taskItemList; }
            set { taskItemList = value; }
        }

        public event EventHandler<EventArgs> UpdateComplete;

        int totalCount;
        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }

        /// <summary>
        /// Stores the refresh period in the inherited dataInterval. Handlers are attached only when
        /// the base has not already provided myWorker.
        /// </summary>
        public TodayTaskData(int updatePeriodMinute, int pageSize)
        {
            HtMessage.DebugLog("= MainDataManager.TodayTaskData.생성");
            this.dataInterval = updatePeriodMinute;
            this.pageSize = pageSize;
            if (myWorker == null)
            {
                this.myWorker = new BackgroundWorker();
                this.myWorker.DoWork += new DoWorkEventHandler(myWorker_DoWork);
                this.myWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myWorker_RunWorkerCompleted);
            }
        }

        ~TodayTaskData()
        {
            HtMessage.DebugLog(@"TodayTaskData.~TodayTaskData()");
        }

        /// <summary>
        /// Releases the event subscribers and cached list through HtMemManager. Exceptions are
        /// logged and not rethrown.
        /// </summary>
        public void SetDispose()
        {
            try
            {
                HtMessage.DebugLog(@"TodayTaskData.SetDispose()");

                HtMemManager.FreeAndNil(UpdateComplete);
                HtMemManager.FreeAndNil(taskItemList);
            }
            catch (Exception ex)
            {
                HtMessage.DebugMsgException(string.Format("TodayTaskData.SetDispose().Exception:{0}", ex.Message));
            }
        }

        /// <summary>
        /// The page argument is ignored; the whole list is reloaded and paging happens later in
        /// GetList.
        /// </summary>
        public void UpdateAppointedPage(int page)
        {
            UpdateCurrentPage();
        }

        public void UpdateCurrentPage()
        {
            // A request made while a load is running is dropped rather than queued, because
            // RunWorkerAsync throws when the worker is busy.
            if (myWorker.IsBusy == false)
                myWorker.RunWorkerAsync();
        }

        void myWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            HtMessage.DebugLog("TodayTask Worker DO !!! #######################");
            // Runs on the worker thread, so the status is Processing for the whole service call.
            currentStatus = DataStatus.Processing;

            try
            {
                // GetListFromServer catches its own errors and returns null, so the list is only
                // replaced when the call did not fail.
                List<TaskItem> loadedList = GetListFromServer();
                if (currentStatus != DataStatus.Error)
                    taskItemList = loadedList;
            }
            catch (Exception ex)
            {
                SetUpdateStatus(ex);
            }
        }

        void myWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On error UpdateComplete is not raised, so subscribers keep the previous data and the
            // failure is only logged.
            if (currentStatus == DataStatus.Error)
            {
                HtMessage.DebugLog("---ERROR !!!!! : " + errData.Message + "//");
            }
            else
            {
                SetUpdateStatus();
                if (this.UpdateComplete != null)
                {
                    UpdateComplete(this, new EventArgs());
                }
            }           
        }
        /// <summary>
        /// Pages by each item's id value, not by list position. Example: page 2, size 15 gives
        /// start 16, end 30, so it returns items whose id is 16 to 30.
        /// </summary>
        public List<TaskItem> GetList(int PageNo, int PageSize)
        {
            int start = (PageNo - 1) * PageSize + 1;
            int end = start + PageSize - 1;

            if (taskItemList != null)
                return taskItemList.Where(x => x.id >= start && x.id <= end).ToList();
            else
                return null;

        }
        /// <summary>
        /// Filters by ServiceName, then pages by position in the filtered list. Example: page 2,
        /// size 15 gives start 16, end 30, so indexes 15 to 29 are taken. Returns null when no item
        /// matches.
        /// </summary>
        public List<TaskItem> GetList(int PageNo, int PageSize, string SearchTypeName)
        {
            int start = (PageNo - 1) * PageSize + 1;
            int end = start + PageSize - 1;

            if (taskItemList == null || taskItemList.Where(x => x.ServiceName == SearchTypeName).Count() <= 0)
                return null;

            List<TaskItem> SearchResult = new List<TaskItem>();
            try
            {
                List<TaskItem> SearchList = taskItemList.Where(x => x.ServiceName == SearchTypeName).ToList();
                for (int i = 0; i < SearchList.Count; i++)
                {
                    if (i + 1 >= start && i < end)
                        SearchResult.Add(SearchList[i]);
                }
                return SearchResult;
            }
            finally
            {
                HtMemManager.FreeAndNil(SearchResult);
            }
        }

        /// <summary>
        /// Ceiling division over the whole list. Example: 31 items, page size 15 gives 2 with
        /// remainder 1, so 3 pages. A page size of 0 throws DivideByZeroException.
        /// </summary>
        public int GetTotalPage(int pageSize)
        {
            try
            {
                if (taskItemList == null || taskItemList.Count <= 0)
                    return 0;

                int totalPage = taskItemList.Count / pageSize;
                int lastPageDataCount = taskItemList.Count % pageSize;

                if (lastPageDataCount == 0)
                    return totalPage;
                else
                    return totalPage + 1;
            }
            finally
            {
                // Runs even on the early return, so TotalCount always reflects the unfiltered list
                // after this call.
                if (taskItemList == null || taskItemList.Count <= 0)
                    totalCount = 0;
                else
                    totalCount = taskItemList.Count;
            }
        }



        /// <summary>
        ///  For page search  
        /// </summary>
        public int GetTotalPage(int pageSize, string SearchTypeName)
        {
            try
            {
                if (taskItemList == null || taskItemList.Count <= 0)
                    return 0;

                // The filter is counted separately for the emptiness check, the quotient and the
                // remainder. Each count re-runs the filter over the list.
                int Count = taskItemList.Where(x => x.ServiceName == SearchTypeName).Count();

                if (Count <= 0)
                    return 0;

                int totalPage = taskItemList.Where(x => x.ServiceName == SearchTypeName).Count() / pageSize;
                int lastPageDataCount = taskItemList.Where(x => x.ServiceName == SearchTypeName).Count() % pageSize;

                if (lastPageDataCount == 0)
                    return totalPage;
                else
                    return totalPage + 1;
            }
            finally
            {
                // TotalCount is set from the unfiltered list here too, not from the filtered count
                // used for the page total.
                if (taskItemList == null || taskItemList.Count <= 0)
                    totalCount = 0;
                else
                    totalCount = taskItemList.Count;
            }
        }


        /// <summary>
        /// Builds the request from the session user and user type. It returns the converted
        /// TaskItem list, or null after recording the exception through SetUpdateStatus.
        /// </summary>
        List<TaskItem> GetListFromServer()
        {
            DuetdayCountListSchUbSchCondiVO request = new DuetdayCountListSchUbSchCondiVO();
            DuetdayCountListSchUbSchResultVO[] taskList = null;

            try
            {
                //요청VO(설정)
                request.userRegiSeq = HtSession.UserRegiSeq.ToString();
                request.iosideTpcd = HtSession.UserTpCd;

                // The using block disposes the proxy after the call, whether or not the conversion
                // succeeds.
                using (TRACDuetdayMngtWSPortTypeClient proxy = EndpointFactory.GetProxy<TRACDuetdayMngtWSPortTypeClient>("TRAC.DuetdayMngtWS"))
                {
                    HtMessage.DebugLogWebSvcRequestTtm("TodayTask", "TRAC.DuetdayMngtWS.retrieveDuetdayCountList");
                    taskList = proxy.retrieveDuetdayCountList(request);
                    HtMessage.DebugLogWebSvcResponseTtm("TodayTask", "TRAC.DuetdayMngtWS.retrieveDuetdayCountList: " + ((taskList == null) ? "null" : "Data:" + taskList.Length.ToString()));

                    return ConverterTodayTaskItem.ConvertTaskItemList(taskList);
                }
            }
            catch (Exception ex)
            {
                SetUpdateStatus(ex);

                return null;
            }
            finally
            {
                // Runs after the conversion has produced its result, so the request and the raw
                // response array are no longer needed.
                HtMemManager.FreeAndNil(request);
                HtMemManager.FreeAndNil(taskList);
            }
        }

        public int GetTotalCount(int pageSize, string SearchTypeName = null)
        {
            if (taskItemList == null)
            {
                return 0;
            }
            else
                return taskItemList.Where(x => x.ServiceName == ((SearchTypeName == null) ? x.ServiceName : SearchTypeName)).Count();
        }
    }
}
