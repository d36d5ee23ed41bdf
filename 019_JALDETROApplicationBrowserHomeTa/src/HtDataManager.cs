/*
 * Owns the five Home tab data objects (notice, VOC, deadline, progress task, today task), starts
 * their loads and refreshes them on a timer. The constructor subscribes to each object's
 * UpdateComplete; every completion bumps a shared counter, and the fifth one raises
 * InitDataLoadComplete, while every completion also starts the 60-second timer. InitDataLoad
 * writes the session values through the data objects and starts the first load, ReloadAll waits
 * for running workers and restarts all five loads from a zeroed counter, and each tick reloads
 * only the objects whose refresh period has run out. Static helpers expose the application's
 * service locator and common code lists.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using JALDETRO.UIFramework;
using System.Threading;
using System.Windows.Threading;
using Microsoft.Practices.ServiceLocation;

using JALDETRO.ApplicationBrowser.HomeTab.Common;
using JALDETRO.ApplicationBrowser.HomeTab.Data;

namespace JALDETRO.ApplicationBrowser.HomeTab
{
    /// <summary>
    /// 표현계층에서 요구하는 모든 Data Object 에 대한 생성, 조회, 수정(새로고침)
    /// </summary>
    public class HtDataManager
    {
        /// <summary>
        /// Refresh periods in minutes passed to each data object's constructor along with its
        /// second argument.
        /// </summary>
        private const int UPDATE_PERIOD_MINUTE_DEFAULT = 60;
        private const int UPDATE_PERIOD_MINUTE_NOTICE = 60;
        private const int UPDATE_PERIOD_MINUTE_VOC = 60;
        private const int UPDATE_PERIOD_MINUTE_DEADLINE = 60;
        private const int UPDATE_PERIOD_MINUTE_TODAY = 60;
        private const int UPDATE_PERIOD_MINUTE_PROGRESS = 60;
        /// <summary>
        /// Number of UpdateComplete events needed before the initial load counts as finished; it
        /// equals the five data objects subscribed in the constructor.
        /// </summary>
        private const int COMPLETED_COUNT = 5;

        /// <summary>
        /// Shared instance set from outside; InitDataLoad reaches TopMain through it, so both must
        /// be assigned before that call.
        /// </summary>
        public static HtDataManager Dm;


        #region Timer

        /// <summary>
        /// A DispatcherTimer ticks on the dispatcher thread, so timer_Tick runs on the UI thread
        /// and needs no locking against other UI-thread code here.
        /// </summary>
        private DispatcherTimer timer = new DispatcherTimer() { Interval = TimeSpan.FromSeconds(60) };

        #endregion

        public HomeTabMain TopMain { get; set; }

        #region "---- INIT DATE LOAD (Data 조회 완료 핸들러) ---- "
        /// <summary>
        /// Raised from InitDataLoadedCheck once the completion counter reaches COMPLETED_COUNT.
        /// </summary>
        public event EventHandler<EventArgs> InitDataLoadComplete;

        private int iInitDataLoadedCount=0;
        public int InitDataLoadedCount
        {
            get { return iInitDataLoadedCount; }
            set { iInitDataLoadedCount = value; }
        }
        /// <summary>
        /// Counts completion events rather than distinct objects, so one object completing twice
        /// counts twice toward the threshold of 5.
        /// </summary>
        public bool IsDataLoadedCompleted
        {
            get {
                HtMessage.DebugLog(string.Format("DataManager.iInitDataLoadedCount = {0}",iInitDataLoadedCount));
                return (iInitDataLoadedCount >= COMPLETED_COUNT);
            }
        }

        #endregion

        #region " --Data Object-- "

        /// <summary>공지사항 Data Object</summary>
        private NoticeData _noticeData = new NoticeData(UPDATE_PERIOD_MINUTE_NOTICE, 10);
        /// <summary>VOC Data Object</summary>
        private VOCData _vocData = new VOCData(UPDATE_PERIOD_MINUTE_VOC, 7);
        /// <summary>마감현황 Data Object</summary>
        private DeadLineData _deadLineData = new DeadLineData(UPDATE_PERIOD_MINUTE_DEADLINE);
        /// <summary>업무진행조회 Data Object</summary>
        private ProgressTaskData _progressTaskData = new ProgressTaskData(UPDATE_PERIOD_MINUTE_PROGRESS,15);
        /// <summary>오늘의 할일 Data Object</summary>
        private TodayTaskData _todayTaskData = new TodayTaskData(UPDATE_PERIOD_MINUTE_TODAY, 15);

        public List<TaskService> ServiceList;
        public List<TaskService> UserServiceList;
        
        public NoticeData Notice { get { return _noticeData; } }
        public VOCData VOC { get { return _vocData; } }
        public DeadLineData DeadLine { get { return _deadLineData; } }
        public ProgressTaskData ProgressTask { get { return _progressTaskData; } }
        public TodayTaskData TodayTask { get { return _todayTaskData; } }

        #endregion


        /// <summary>
        /// Subscribes to every data object's completion before any load can start; the timer is
        /// left stopped until the first completion arrives.
        /// </summary>
        public HtDataManager()
        {
            HtMessage.DebugLog("= MainDataManager.생성");

            _noticeData.UpdateComplete += new EventHandler<EventArgs>(_noticeData_UpdateComplete);
            _todayTaskData.UpdateComplete += new EventHandler<EventArgs>(_todayTaskData_UpdateComplete);
            _deadLineData.UpdateComplete += new EventHandler<EventArgs>(_deadLineData_UpdateComplete);
            _vocData.UpdateComplete += new EventHandler<EventArgs>(_vocData_UpdateComplete);
            _progressTaskData.UpdateComplete += new EventHandler<EventArgs>(_progressTaskData_UpdateComplete);

            timer.Tick += new EventHandler(timer_Tick);
            timer.Stop();
        }

        /// <summary>
        /// Home Tab 사용에 대한 Instance 비우는 기능 (사용하지 않음 : 어플리케이션 종료 시에만 비움)
        /// </summary>
        public void SetDispose()
        {
            try
            {
                HtMessage.DebugLog("HtDataManager.SetDispose()");

                // Stops the timer first so no tick fires while the data objects are being
                // released.
                timer.Stop();
                HtMemManager.FreeAndNil(timer);

                _noticeData.UpdateComplete -= new EventHandler<EventArgs>(_noticeData_UpdateComplete);
                _todayTaskData.UpdateComplete -= new EventHandler<EventArgs>(_todayTaskData_UpdateComplete);
                _deadLineData.UpdateComplete -= new EventHandler<EventArgs>(_deadLineData_UpdateComplete);
                _vocData.UpdateComplete -= new EventHandler<EventArgs>(_vocData_UpdateComplete);

                HtMemManager.FreeAndNil(ServiceList);
                HtMemManager.FreeAndNil(UserServiceList);

                HtMemManager.FreeAndNil(_deadLineData);
                HtMemManager.FreeAndNil(DeadLine);

                HtMemManager.FreeAndNil(_vocData);
                HtMemManager.FreeAndNil(VOC);

                HtMemManager.FreeAndNil(_noticeData);
                HtMemManager.FreeAndNil(Notice);

                HtMemManager.FreeAndNil(_progressTaskData);
                HtMemManager.FreeAndNil(ProgressTask);

                HtMemManager.FreeAndNil(_todayTaskData);
                HtMemManager.FreeAndNil(TodayTask);

                _deadLineData.SetDispose();
                DeadLine.SetDispose();
                _vocData.SetDispose();
                VOC.SetDispose();
                _noticeData.SetDispose();
                Notice.SetDispose();
                _progressTaskData.SetDispose();
                ProgressTask.SetDispose();
                _todayTaskData.SetDispose();
                TodayTask.SetDispose();

            }
            catch (Exception errExc)
            {
                // Any failure during release is only logged; the method never throws.
                HtMessage.DebugMsgException(string.Format("HtDataManager.SetDispose().Exception:{0}", errExc.Message));
            }
        }

        #region "-- Data Update Complete --"

        /// <summary>
        /// Each of the completion handlers below logs and counts through InitDataLoadedCheck; its
        /// return value is not used.
        /// </summary>
        private void _vocData_UpdateComplete(object sender, EventArgs e)
        {
            HtMessage.DebugLog("DataManager.VOC Data Load Complete: " + iInitDataLoadedCount);
            if(InitDataLoadedCheck())
            {
            }
        }

        private void _deadLineData_UpdateComplete(object sender, EventArgs e)
        {
            HtMessage.DebugLog("DataManager.Deadline Data Load Complete: " + iInitDataLoadedCount);
            if (InitDataLoadedCheck())
            {
            }
        }

        private void _todayTaskData_UpdateComplete(object sender, EventArgs e)
        {
            HtMessage.DebugLog("DataManager.TodayTask Data Load Complete: " + iInitDataLoadedCount);
            if (InitDataLoadedCheck())
            {
            }
        }

        private void _progressTaskData_UpdateComplete(object sender, EventArgs e)
        {
            HtMessage.DebugLog("DataManager.ProgressTask Data Load Complete: " + iInitDataLoadedCount);
            if (InitDataLoadedCheck())
            {
            }
        }

        private void _noticeData_UpdateComplete(object sender, EventArgs e)
        {
            HtMessage.DebugLog("DataManager.Notice Data Load Complete: " + iInitDataLoadedCount);
            if (InitDataLoadedCheck())
            {
            }
        }

        private void _serviceData_UpdateComplete(object sender, EventArgs e)
        {
            HtMessage.DebugLog("DataManager.Service Data Load Complete: " + iInitDataLoadedCount);
            if (InitDataLoadedCheck())
            {
            }
        }

        /// <summary>
        /// Increments the counter and raises InitDataLoadComplete once it reaches 5; for example,
        /// after ReloadAll zeroes it, the first four completions return false and the fifth returns
        /// true and raises the event, and a sixth also returns true and raises it again because the
        /// test is not an equality check.
        /// </summary>
        private bool InitDataLoadedCheck()
        {
            try
            {
                iInitDataLoadedCount++;
                if (iInitDataLoadedCount < COMPLETED_COUNT)
                {
                    return false;
                }
                if (InitDataLoadComplete != null)
                    InitDataLoadComplete(this, new EventArgs());
                return true;
            }
            finally
            {
                // Runs in finally, so the timer is (re)started on every completion, including the
                // ones that return false; after ReloadAll stops it, the first completion of the
                // new round restarts it.
                timer.Start();
            }
            
        }

        #endregion

        /// <summary>
        /// Main Core DataManager Class 의 Session Info 값을 설정한다.
        /// </summary>
        public void InitDataLoad(long RegiSeq, string TpCd, long IndiCustNo, long JaldetroEmpNo, String UserSvcCdString, string UserDtailBizDivCd)
        {
            HtMessage.DebugLog("================= HtDataManager::InitDataLoad() =================");

            // SetSessionInfo writes the static HtSession fields, so each call overwrites the same
            // values and the ones left in effect are those of the last call made.
            _noticeData.SetSessionInfo(RegiSeq, TpCd, IndiCustNo, JaldetroEmpNo);
            _vocData.SetSessionInfo(RegiSeq, TpCd, IndiCustNo, JaldetroEmpNo);
            _deadLineData.SetSessionInfo(RegiSeq, TpCd, IndiCustNo, JaldetroEmpNo);
            _todayTaskData.SetSessionInfo(RegiSeq, TpCd, IndiCustNo, JaldetroEmpNo, UserSvcCdString, UserDtailBizDivCd);

            // Starts the initial load of each object; each completion then reaches
            // InitDataLoadedCheck through the handlers subscribed in the constructor.
            _noticeData.UpdateCurrentPage();
            _todayTaskData.UpdateCurrentPage();
            _deadLineData.UpdateCurrentPage();
            _vocData.UpdateCurrentPage();

                _progressTaskData.SetSessionInfo(RegiSeq, TpCd, IndiCustNo, JaldetroEmpNo);
                _progressTaskData.UpdateCurrentPage();

            // Called right after the update calls return, not from the completion event.
            Dm.TopMain.HideLoadingPanel();
        }

        public void ReloadAll()
        {
            try
            {
                HtMessage.DebugLog("---MainDataManager Reload ALL ------------------------------ ");

                timer.Stop();


                // Blocks the calling thread, polling every 100 ms, until each object's worker is
                // idle, so completions of runs already in flight arrive before the counter is
                // zeroed below.
                _noticeData.WaitForNoBusy();
                _todayTaskData.WaitForNoBusy();
                _deadLineData.WaitForNoBusy();
                _vocData.WaitForNoBusy();
                _progressTaskData.WaitForNoBusy();

                // Zeroing the counter makes the next five completions raise InitDataLoadComplete
                // again.
                iInitDataLoadedCount = 0;

                _noticeData.UpdateCurrentPage();
                _todayTaskData.UpdateCurrentPage();
                _deadLineData.UpdateCurrentPage();
                _vocData.UpdateCurrentPage();
                _progressTaskData.UpdateCurrentPage();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs every 60 seconds once started; each object is reloaded only when its last
        /// successful update plus its period is already in the past.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            try
            {

                // Every IsMustUpdateNow call writes its own debug block, so these calls only feed
                // the summary log, and the checks below evaluate the condition again.
                string szNoticeData = _noticeData.IsMustUpdateNow().ToString();
                string szVOCData = _vocData.IsMustUpdateNow().ToString();
                string szDeadLineData = _deadLineData.IsMustUpdateNow().ToString();
                string szTodayTaskData = _todayTaskData.IsMustUpdateNow().ToString();
            string szProgressTaskData = _progressTaskData.IsMustUpdateNow().ToString();

                HtMessage.DebugLog("┏━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
                HtMessage.DebugLog("┃HtDataManager::time_Tick()");
                HtMessage.DebugLog("┃- _noticeData.IsMustUpdateNow(): " + szNoticeData);
                HtMessage.DebugLog("┃- _vocData.IsMustUpdateNow(): " + szVOCData);
                HtMessage.DebugLog("┃- _deadLineData.IsMustUpdateNow(): " + szDeadLineData);
                HtMessage.DebugLog("┃- _todayTaskData.IsMustUpdateNow(): " + szTodayTaskData);
            HtMessage.DebugLog("┃- _progressTaskData.IsMustUpdateNow(): " + szProgressTaskData);
                HtMessage.DebugLog("┗━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
                
                // Only logs; no reload happens inside this branch.
                if (_noticeData.IsMustUpdateNow() )
                {
                    HtMessage.DebugLog("┏━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
                    HtMessage.DebugLog("┃HtDataManager::time_Tick()");
                    HtMessage.DebugLog("┃- 새로고침 ReloadDataAll()");
                    HtMessage.DebugLog("┗━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
                }
                HtMessage.DebugLog("┏━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
                HtMessage.DebugLog("┃HtDataManager::time_Tick()");
                HtMessage.DebugLog("┃");

                // Example: with a 60-minute period and a last success at 10:00, a tick at 11:00:30
                // reloads, but one at 10:59:30 does not; before any success the last success time
                // is DateTime.MinValue, so the check is true.
                if (_noticeData.IsMustUpdateNow())
                {
                    _noticeData.UpdateCurrentPage();
                    HtMessage.DebugLog("┃ 1:공지사항 UpdateCurrentPage");
                }

                if (_vocData.IsMustUpdateNow())
                {
                    _vocData.UpdateCurrentPage();
                    HtMessage.DebugLog("┃ 2:VOC UpdateCurrentPage");
                }

                if (_deadLineData.IsMustUpdateNow())
                {
                    _deadLineData.UpdateCurrentPage();
                    HtMessage.DebugLog("┃ 3:마감현황 UpdateCurrentPage");
                }

                if (_todayTaskData.IsMustUpdateNow())
                {
                    _todayTaskData.UpdateCurrentPage();
                    HtMessage.DebugLog("┃ 4:오늘의할일 UpdateCurrentPage");
                }

                /* 내부용계정의 경우 ProgressTaskData 조회하지 않음 */
                if (!string.IsNullOrEmpty(HtSession.UserTpCd))
                {
                    // A type code of "1" skips the progress task refresh; when UserTpCd is null or
                    // empty neither branch runs, so the timer never refreshes it.
                    if ("1".Equals(HtSession.UserTpCd))
                    {
                        HtMessage.DebugLog("┃ 5:(내부)업무진행조회 UpdateCurrentPage SKIP");
                    }
                    else
                    {
                        if (_progressTaskData.IsMustUpdateNow())
                        {
                            _progressTaskData.UpdateCurrentPage();
                            HtMessage.DebugLog("┃ 5:(외부)업무진행조회 UpdateCurrentPage");
                        }
                    }
                }

                HtMessage.DebugLog("┗━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
            }
            finally
            {
            }
        }


        #region "-- Static Method "- Common 코드 UI-FrameWork 로부터 가지고 오는 Method

        ///<summary>
        ///ServiceLocator 서비스를 얻어온다.
        ///</summary>
        public static IServiceLocator xServiceLocator
        {
            // Returns null when the current application does not implement IApplication.
            get
            {
                IApplication app = Application.Current as IApplication;
                if (app == null) return null;
                return app.ServiceLocator;
            }
        }

        /// <summary>
        /// CommonCode 리스트를 XAML 안에서 ItemSource 에 Binding 할 수 있도록 List<CommonCodeT> 형태로 GET 을 제공한다.
        /// </summary>
        /// <param name="Code">가지고 오고자 하는 공통코드 다면의 Code ID 값</param>
        /// <param name="IsIncludeAll">전체 선택 옵션을 담을 것인지 설정</param>
        /// <returns>Common Code Class 형태로 Return 하도록 구성</returns>
        public static IList<CommonCodeT> GetCodeList(string Code, bool IsIncludeAll)
        {
            // In design mode returns null without touching the service locator.
            if (HtUtil.IsDesignMode()) return null;


            JALDETRO.UIFramework.UI.ICommonCodeProvider codes =
                xServiceLocator.GetInstance<JALDETRO.UIFramework.UI.ICommonCodeProvider>();
            // The provider is looked up on every call; the lookup stays outside the try, so its
            // exceptions reach the caller.
            IList<JALDETRO.UIFramework.CommonCodeT> list = codes.GetCode(Code);

            try
            {
                // Prepends an "all" entry copying the first item's CodeID and CodeName with a null
                // CodeValue; for a list of three codes the result has four, with the new entry at
                // index 0; an empty list throws at list[0] and ends in the catch.
                if (IsIncludeAll)
                {
                    CommonCodeT tx = new CommonCodeT();
                    tx.CodeID = list[0].CodeID;
                    tx.CodeName = list[0].CodeName;
                    tx.CodeValue = null;
                    tx.CodeValueDescription = "모두";

                    if (list != null)
                        list.Insert(0, tx);

                }
                return list;
            }
            catch (Exception errExc)
            {
                // Any failure while building the list is logged and turned into a null return.
                HtMessage.DebugLog("---GetCodeList ERROR : '" + Code + "' ### : " + errExc.Message + " ###");
                return null;
            }
            finally
            {
                HtMemManager.FreeAndNil(list);
            }
        }
        #endregion

    }


}
