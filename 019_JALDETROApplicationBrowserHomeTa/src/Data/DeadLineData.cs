using System;
using System.Collections.Generic;
using System.ComponentModel;
using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS;
using JALDETRO.UIFramework.Communication;
using Exception = System.Exception;

namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// Loads the closing status of the inside and outside units (마감현황) for the signed-in user in
    /// the background, as a tree of large, middle and unit classes.
    /// </summary>
    public class DeadLineData : HtData, ICommonData
    {
        List<DeadLineClassA> classAItemList;

        public List<DeadLineClassA> ClassAItemList
        {
            get { return classAItemList; }
            set { classAItemList = value; }
        }

        public event EventHandler<EventArgs> UpdateComplete;

        public DeadLineData(int updatePeriodMinute)
        {
            HtMessage.DebugLog("= MainDataManager.DeadLineData.생성");
            this.dataInterval = updatePeriodMinute;
            // The worker is created and wired once, so its handlers are attached a single time.
            if (myWorker == null)
            {
                this.myWorker = new BackgroundWorker();
                this.myWorker.DoWork += new DoWorkEventHandler(myWorker_DoWork);
                this.myWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(myWorker_RunWorkerCompleted);
            }
        }

        ~DeadLineData()
        {
            HtMessage.DebugLog(@"DeadLineData.~DeadLineData()");
        }

        public void SetDispose()
        {
            try
            {
                HtMessage.DebugLog(@"DeadLineData.SetDispose()");

                HtMemManager.FreeAndNil(UpdateComplete);
                HtMemManager.FreeAndNil(classAItemList);
            }
            catch (Exception ex)
            {
                HtMessage.DebugMsgException(string.Format("DeadLineData.SetDispose().Exception:{0}", ex.Message));
            }
        }

        /// <summary>
        /// The status is one list, not paged: any page reloads it.
        /// </summary>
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
            HtMessage.DebugLog("DeadLine Worker DO !!! #######################");
            currentStatus = DataStatus.Processing;

            try
            {
                // GetListFromServer catches its own errors and returns null, so the list is only
                // replaced when the call did not fail.
                List<DeadLineClassA> loadedList = GetListFromServer();
                if (currentStatus != DataStatus.Error)
                    classAItemList = loadedList;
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

        List<DeadLineClassA> GetListFromServer()
        {
            IosideUnitbyBizClosStatSchCondiVO request = new IosideUnitbyBizClosStatSchCondiVO();
            IosideUnitbyBizClosStatSchResultVO[] statList = null;

            try
            {
                // The service answers for this user's units, so the session must be set before a
                // load runs.
                request.userRegiSeq = HtSession.UserRegiSeq.ToString();
                request.iosideTpcd = HtSession.UserTpCd;

                using (TRACBizClosMngtWSPortTypeClient proxy = EndpointFactory.GetProxy<TRACBizClosMngtWSPortTypeClient>("TRAC.BizClosMngtWS"))
                {
                    HtMessage.DebugLogWebSvcRequestTtm("DeadLine", "TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStat_hTab");
                    statList = proxy.retrieveIosideUnitbyBizClosStat_hTab(request);
                    HtMessage.DebugLogWebSvcResponseTtm("DeadLine", "TRAC.BizClosMngtWS.retrieveIosideUnitbyBizClosStat_hTab: " + ((statList == null) ? "null" : "Data:" + statList.Length.ToString()));

                    return ConverterDeadLineItem.ConvertClassAItemList(statList);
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
                HtMemManager.FreeAndNil(statList);
            }
        }
    }
}
