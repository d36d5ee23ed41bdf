using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizPrgsMngtWS;
using JALDETRO.UIFramework.Communication;
using Exception = System.Exception;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// Loads the signed-in user's work in progress (업무진행조회) in the background and serves it as
    /// pages, filtered by finished or not and optionally by service name.
    /// </summary>
    public class ProgressTaskData : HtData, ICommonData
    {
        List<TaskItem> taskItemList;
        int pageSize;

        public List<TaskItem> TaskItemList
        {
            get { return taskItemList; }
            set { taskItemList = value; }
        }

        public event EventHandler<EventArgs> UpdateComplete;

        public ProgressTaskData(int updatePeriodMinute, int pageSize)
        {
            HtMessage.DebugLog("= MainDataManager.ProgressTaskData.생성");
            this.dataInterval = updatePeriodMinute;
            this.pageSize = pageSize;
            // The worker is created and wired once, so its handlers are attached a single time.
            if (myWorker == null)
            {
                this.myWorker = new BackgroundWorker();
                this.myWorker.DoWork += new DoWorkEventHandler(myWorker_DoWork);
                this.myWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myWorker_RunWorkerCompleted);
            }
        }

        ~ProgressTaskData()
        {
            HtMessage.DebugLog(@"ProgressTaskData.~ProgressTaskData()");
        }

        public void SetDispose()
        {
            try
            {
                HtMessage.DebugLog(@"ProgressTaskData.SetDispose()");

                HtMemManager.FreeAndNil(UpdateComplete);
                HtMemManager.FreeAndNil(taskItemList);
            }
            catch (Exception ex)
            {
                HtMessage.DebugMsgException(string.Format("ProgressTaskData.SetDispose().Exception:{0}", ex.Message));
            }
        }

        public void UpdateAppointedPage(int page)
        {
            UpdateCurrentPage();
        }

        public void UpdateCurrentPage()
        {
            // A request made while a load is running is dropped, not queued.
            if (myWorker.IsBusy == false)
                myWorker.RunWorkerAsync();
        }

        void myWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            HtMessage.DebugLog("ProgressTask Worker DO !!! #######################");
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
            // On error UpdateComplete is not raised, so listeners keep their previous data.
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
        /// The tasks that are finished (isFinish) or not, of the one service when SearchTypeName is
        /// given; nothing loaded counts 0.
        /// </summary>
        public int GetTotalCount(int pageSize, bool isFinish, string SearchTypeName = null)
        {
            if (taskItemList == null)
                return 0;

            return Filter(isFinish, SearchTypeName).Count();
        }

        /// <summary>
        /// Page PageNo of the filtered tasks, counted by their 1-based position in the filtered
        /// list: page 2 of size 15 holds positions 16 to 30. Nothing loaded gives null.
        /// </summary>
        public List<TaskItem> GetList(int PageNo, int PageSize, string SearchTypeName, bool isFinish)
        {
            if (taskItemList == null)
                return null;

            return Filter(isFinish, SearchTypeName).Skip((PageNo - 1) * PageSize).Take(PageSize).ToList();
        }

        IEnumerable<TaskItem> Filter(bool isFinish, string SearchTypeName)
        {
            return taskItemList.Where(x => x.IsFinish == isFinish && (SearchTypeName == null || x.ServiceName == SearchTypeName));
        }

        List<TaskItem> GetListFromServer()
        {
            BizPrgsMngtObjListSchUbSchCondiVO request = new BizPrgsMngtObjListSchUbSchCondiVO();
            BizPrgsMngtObjVO[] taskList = null;

            try
            {
                // The service scopes its result to this user's session values.
                request.userRegiSeq = HtSession.UserRegiSeq.ToString();
                request.iosideTpcd = HtSession.UserTpCd;

                using (TRACBizPrgsMngtWSPortTypeClient proxy = EndpointFactory.GetProxy<TRACBizPrgsMngtWSPortTypeClient>("TRAC.BizPrgsMngtWS"))
                {
                    HtMessage.DebugLogWebSvcRequestTtm("ProgressTask", "TRAC.BizPrgsMngtWS.retrieveBizPrgsMngtList");
                    taskList = proxy.retrieveBizPrgsMngtList(request);
                    HtMessage.DebugLogWebSvcResponseTtm("ProgressTask", "TRAC.BizPrgsMngtWS.retrieveBizPrgsMngtList: " + ((taskList == null) ? "null" : "Data:" + taskList.Length.ToString()));

                    return ConverterProgressTaskItem.ConvertTaskItemList(taskList);
                }
            }
            catch (Exception ex)
            {
                SetUpdateStatus(ex);

                return null;
            }
            finally
            {
                HtMemManager.FreeAndNil(request);
                HtMemManager.FreeAndNil(taskList);
            }
        }
    }
}
