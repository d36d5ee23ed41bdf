using System;
using System.ComponentModel;
using JALDETRO.ApplicationBrowser.HomeTab.Data;
using System.Threading;

namespace JALDETRO.ApplicationBrowser.HomeTab.Common
{
    /// <summary>
    /// HomeTab내에서 사용되는 통합 Data Class의 Base Class(All Data Class Instance 의 Base 가 되는 Class)
    /// </summary>
    public abstract class HtData
    {
        /// <summary>Data 갱신 주기(분)</summary>
        protected long dataInterval = 10;

        /// <summary>현재 Data 정보를 갱신하고 있는 Background Thread 의 식별자</summary>
        protected BackgroundWorker myWorker;

        /// <summary>Update 된 마지막 시간</summary>
        protected DateTime lastOKUpdateTime;

        /// <summary>마지막으로 Update를 시도한 마지막 시간</summary>
        protected DateTime lastUpdateTime;

        /// <summary>Update 시도 시에 발생한 Error Data</summary>
        protected Exception errData;

        /// <summary>현재 Data Object 의 Update 상태</summary>
        protected DataStatus currentStatus = DataStatus.Idle;

        /// <summary>
        /// 마지막으로 Update를 시도한 마지막 시간을 읽는다.
        /// </summary> 
        public DateTime LastUpdateTime
        {
            get { return lastUpdateTime; }
        }

        /// <summary>
        /// 현재 Update 상태를 읽는다.
        /// </summary>
        public DataStatus CurrentStatus
        {
            get { return currentStatus; }
        }

        /// <summary>
        /// Update 상태가 DataStatus.ERROR 일 때,
        /// 현재 데이타가 가지고 있는 Error의 Message 를 Return 한다.
        /// </summary>
        public string GetErrorMessage
        {
            // errData is assigned only by SetUpdateStatus(Exception), and a later successful
            // update does not clear it, so this returns the message of the most recent failed
            // attempt.
            get { return errData.Message; }
        }

        /// <summary>
        /// 사용자 세션에 대한 기본 정보를 설정 및 변경한다.
        /// </summary>
        public void SetSessionInfo(long RegiSeq, string TpCd, long IndiCustNo, long JaldetroEmpNo)
        {
            // Passes empty strings for the service code and detail business division values.
            SetSessionInfo(RegiSeq, TpCd, IndiCustNo, JaldetroEmpNo, "", "");
        }

        public void SetSessionInfo(long RegiSeq, string TpCd, long IndiCustNo, long JaldetroEmpNo, string UserSvcCdString, string UserDtailBizDivCd)
        {
            // These are static HtSession members, so every data object shares them and the last
            // call wins. The 4-argument overload resets the last two fields to empty strings.
            HtSession.UserRegiSeq = RegiSeq;
            HtSession.UserTpCd = TpCd;
            HtSession.UserIndiCustNo = IndiCustNo;
            HtSession.UserJaldetroEmpNo = JaldetroEmpNo;
            HtSession.UserSvcCdString = UserSvcCdString;
            HtSession.UserDtailBizDivCd = UserDtailBizDivCd;
        }

        public bool IsUpdateAvailable
        {
            // Only Processing blocks a new update. Idle and Error both allow one.
            get { return (currentStatus != DataStatus.Processing); }
        }

        public long DataUpdatePeriodMinute
        {
            get { return dataInterval; }
            set    { dataInterval = value; }
        }
        
        /// <summary>
        /// Due only when the interval has strictly passed since the last success. For example, with
        /// a success at 10:00 and a 60-minute interval, it returns false at 11:00:00 and true after
        /// it. lastOKUpdateTime starts at DateTime.MinValue, so this is true until the first
        /// success. Failed attempts do not move it, so the object stays due after an error.
        /// </summary>
        public bool IsMustUpdateNow()
        {
            /*
             * IsMustUpdateNow
             * : 현재 시간이 마지막 Update 성공 시간으로부터 갱신 주기(분) 이상 경과해 있을 때
             */
            if (lastOKUpdateTime.AddMinutes(dataInterval) < DateTime.Now)
            {
                HtMessage.DebugLog("┏━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
                HtMessage.DebugLog("┃HtData::IsMustUpdateNow() => return true");
                HtMessage.DebugLog("┃- lastOKUpdateTime <= DateTime.Now");
                HtMessage.DebugLog(string.Format("┃  * this.lastOKUpdateTime.AddMinutes({0}): {1}",
                                dataInterval,lastOKUpdateTime.AddMinutes(dataInterval).ToString("yyyy-MM-dd HH:mm:ss")));
                HtMessage.DebugLog(string.Format("┃  * DateTime.Now: {0}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")));
                HtMessage.DebugLog("┗━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
                return true;
            }

            HtMessage.DebugLog("┏━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
            HtMessage.DebugLog("┃HtData::IsMustUpdateNow() => return false");
            HtMessage.DebugLog("┃- !(lastOKUpdateTime < DateTime.Now)");
            HtMessage.DebugLog(string.Format("┃  * this.lastOKUpdateTime.AddMinutes({0}): {1}",
                            dataInterval, lastOKUpdateTime.AddMinutes(dataInterval).ToString("yyyy-MM-dd HH:m:ss")));
            HtMessage.DebugLog(string.Format("┃  * DateTime.Now: {0}", DateTime.Now.ToString("yyyy-MM-dd HH:m:ss")));
            HtMessage.DebugLog("┗━━━━━━━━━━━━━━━━━━━━━━━━━━━━━");
            return false;

        }

        /// <summary>
        /// Data Class 의 Background Worker의 작업이 완료될 때 까지 대기한다.
        /// </summary>
        public bool WaitForNoBusy()
        {
            // Blocks the calling thread, polling every 100 ms with no timeout. Every path returns
            // true.
            if (myWorker.IsBusy == false)
                return true;
            HtMessage.DebugLog("---Waiting Worker is Busy .... ###");
            while (myWorker.IsBusy == true)
            {
                Thread.Sleep(100);
            }
            return true;
        }

        /// <summary>
        /// 상태 변경 전용 Method
        /// </summary>
        protected void SetUpdateStatus()
        {
            // Only a successful update moves lastOKUpdateTime. That is what pushes the next
            // IsMustUpdateNow back by one interval.
            lastOKUpdateTime = DateTime.Now;
            lastUpdateTime = DateTime.Now;
            currentStatus = DataStatus.Idle;
        }

        /// <summary>
        /// 상태 변경 전용 Method
        /// </summary>
        protected void SetUpdateStatus(Exception err)
        {
            // lastOKUpdateTime is left unchanged, so the timer keeps treating this object as due.
            errData = err;
            lastUpdateTime = DateTime.Now;
            currentStatus = DataStatus.Error;
        }

    }
}
