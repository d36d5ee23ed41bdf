/*
 * Turns SplunkUserInfo objects into pipe-delimited text records and hands each one, with a session
 * key, to SplunkSend.Instance for delivery to a per-category URI. Each PostSend call starts from a
 * common header built by BaseinfoToString, adds fields for the record's ActionType, prefixes a
 * ServiceIndex string and appends the host name plus "_TLS", then goes through SendSplunk;
 * whenever info.Error is set, a second error record follows. PostSend stores its session key in a
 * field that SendSplunk reads, so the key is always set before any send. Disk, OS, CPU, RAM, video
 * card and .NET version are read through WMI and the registry on the first login/logout record,
 * then cached.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Management;


namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Shared record builder; both PostSend overloads follow the same steps, and the second one
    /// only forwards IsSync to SplunkSend, so any change to a record layout has to be made in both.
    /// </summary>
    public class TransferSplunk
    {
        static TransferSplunk _Instance = null;
        /// <summary>
        /// The instance is created on first access and kept for the process, so TickerCount, UserId
        /// and the cached PC info live as long as it does; the constructor is public, so separately
        /// created instances keep their own copies of that state.
        /// </summary>
        public static TransferSplunk Instance { get { if (_Instance == null) { _Instance = new TransferSplunk(); } return _Instance; } }


        /// <summary>
        /// Overwritten by every PostSend call that gets a non-empty key; SendSplunk silently drops
        /// records while this is empty.
        /// </summary>
        string SessionKey = string.Empty;
        string username = "admin";
        string password = "<SPLUNK_PASSWORD>";
        /// <summary>
        /// Column separator for every record; only ServiceInfo.BodyContents has its own '|'
        /// characters replaced, with '_', before joining.
        /// </summary>
        string splite = "|";
        /// <summary>
        /// Last UserEqNum seen in a login/logout record, stored before it is trimmed;
        /// BaseinfoToString uses it when BaseInfo.UserID is empty and trims it there.
        /// </summary>
        string UserId = string.Empty;

        public TransferSplunk()
        {

            // Constructing the sender raises a shared flag in CommunicationData that marks Splunk
            // transfer as active.
            DataModel.CommunicationData.IsTransSplunk = true;
        }

        /// <summary>
        /// Counts calls for the ticker-list web service; only calls where the count is a multiple
        /// of 5 are sent, so the 1st, 6th, 11th… call goes out and the four in between are dropped.
        /// </summary>
        int TickerCount = 0;

        #region 스플링크 전송
        /// <summary>
        /// Fire-and-forget entry point: every exception inside is caught and discarded, so a caller
        /// never learns whether anything was sent or whether a null sub-object stopped the record.
        /// </summary>
        public void PostSend(SplunkUserInfo info, string sessionKey, string HostName)
        {

            try
            {
                if (string.IsNullOrEmpty(HostName))
                {
                    // An empty or null host name falls back to the shared
                    // CommunicationData.HostName, which then appears as "<host>_TLS" in each
                    // record.
                    HostName = DataModel.CommunicationData.HostName;
                }
                if (string.IsNullOrEmpty(sessionKey))
                {
                    Debug.WriteLine(string.Format("splunk send : SessionKey Empty"));
                    return;
                }
                // Stored before info is checked, so even a call with a null info updates the key
                // used by later sends.
                SessionKey = sessionKey;
                if (info != null)
                {
                    try
                    {
                        // The header already ends with a separator, so each case below appends its
                        // first field straight after it.
                        string Content = BaseinfoToString(info);

                        switch (info.ActionType)
                        {
                            case SplunkActionType.DETAIL_JOB:
                                // Trimming writes back into the caller's ButtonInfo; a null
                                // ButtonInfo throws here, and the outer catch then drops the
                                // record without sending.
                                if (info.ButtonInfo.ButtonType != null) info.ButtonInfo.ButtonType = info.ButtonInfo.ButtonType.Trim();
                                if (info.ButtonInfo.ButtonXName != null) info.ButtonInfo.ButtonXName = info.ButtonInfo.ButtonXName.Trim();
                                if (info.ButtonInfo.ButtonContent != null) info.ButtonInfo.ButtonContent = info.ButtonInfo.ButtonContent.Trim();

                                Content = Content + info.ButtonInfo.ButtonType + splite + info.ButtonInfo.ButtonXName + splite + info.ButtonInfo.ButtonContent + splite + info.ButtonInfo.UsingIndicator.ToString().Trim() + splite + info.ButtonInfo.ActionMillisecond;
                                // Layout: index, header, type, name, content, indicator,
                                // milliseconds, "<host>_TLS", and ButtonMap last.
                                SendSplunk(ServiceUri.SPLUNK_DETAIL_JOB, ServiceIndex.INDEX_DETAIL_JOB + Content + splite + HostName + "_TLS" + splite + info.ButtonInfo.ButtonMap);
                                break;
                            case SplunkActionType.WEB_SERVICE:
                                if (info.ServiceInfo.WSName != null) info.ServiceInfo.WSName = info.ServiceInfo.WSName.Trim();
                                // Replacing '|' with '_' keeps a body that contains the separator
                                // from shifting every later column.
                                if (info.ServiceInfo.BodyContents != null) info.ServiceInfo.BodyContents = info.ServiceInfo.BodyContents.Trim().Replace("|", "_");

                                // WSName is trimmed again without a null check, so a null name
                                // throws here and nothing at all is sent for this call.
                                Content = Content + info.ServiceInfo.WSName.Trim() + splite + info.ServiceInfo.BodyContents + splite + info.ServiceInfo.OutboundReal.ToString() + splite +
                                                    info.ServiceInfo.OutboundNetwork.ToString() + splite + info.ServiceInfo.InboundReal.ToString() + splite +
                                                    info.ServiceInfo.InboundNetwork.ToString() + splite + info.ServiceInfo.ActionMillisecond + splite + info.ServiceInfo.ResponseRate;

                                // Any login-service name returns from the whole method, so not
                                // even the error record further down is sent for it.
                                if (info.ServiceInfo.WSName.Contains("COMN.LoginMngWS"))
                                {
                                    return;
                                }
                                else if (info.ServiceInfo.WSName == "COMN.TickerWS.retrieveMyTickerList")
                                {
                                    // The counter only advances for this exact name and is shared
                                    // by both overloads; e.g. with TickerCount at 10 the record is
                                    // sent and the counter becomes 11.
                                    if (TickerCount % 5 == 0)
                                    {
                                        SendSplunk(ServiceUri.SPLUNK_WEB_SERVICE, ServiceIndex.INDEX_WEB_SERVICE + Content + splite + HostName + "_TLS");
                                    }
                                    TickerCount++;
                                }
                                else
                                {
                                    SendSplunk(ServiceUri.SPLUNK_WEB_SERVICE, ServiceIndex.INDEX_WEB_SERVICE + Content + splite + HostName + "_TLS");
                                }
                                break;
                            case SplunkActionType.FILE_INFO:
                                // One record per attachment, each reusing the same header; an
                                // empty list sends nothing and a null list throws into the outer
                                // catch.
                                foreach (AttchFileInfo fileInfo in info.FileInfos)
                                {
                                    if (fileInfo.FileName != null) fileInfo.FileName = fileInfo.FileName.Trim();

                                    string Content2 = string.Empty;
                                    Content2 = Content + fileInfo.FileName + splite + fileInfo.FileSize.ToString() + splite + fileInfo.IsUpload.ToString().Trim() + splite + fileInfo.ActionMillisecond + splite + fileInfo.ResponseRate;
                                    SendSplunk(ServiceUri.SPLUNK_FILE_INFO, ServiceIndex.INDEX_FILE_INFO + Content2 + splite + HostName + "_TLS");
                                }
                                break;
                            case SplunkActionType.CURRENT_INFO:
                                // Unlike the other cases, this record replaces the header entirely
                                // and takes its timestamp from CurrentInfo.TimeStamp instead of
                                // the "%TIMESTAMP%" marker.
                                if (info.CurrentInfo != null)
                                {
                                    string FrameVersion = string.Empty;
                                    if(info.BaseInfo != null)
                                    {
                                        if(!string.IsNullOrEmpty(info.BaseInfo.ProgramVersion))
                                        {
                                            // Takes the second comma-separated part when there is
                                            // one: "1.0,2.3.4" gives "2.3.4", "a,b,c" gives "b",
                                            // and "1.0" stays "1.0".
                                            FrameVersion = info.BaseInfo.ProgramVersion.Split(',').Count() <= 1 ? info.BaseInfo.ProgramVersion : info.BaseInfo.ProgramVersion.Split(',')[1];
                                        }
                                    }

                                    if(info.CurrentInfo.ApplicationGuid != null) info.CurrentInfo.ApplicationGuid = info.CurrentInfo.ApplicationGuid.Trim();
                                    if(info.CurrentInfo.UserID != null) info.CurrentInfo.UserID = info.CurrentInfo.UserID.Trim();
                                    if(info.CurrentInfo.ErrorId != null) info.CurrentInfo.ErrorId = info.CurrentInfo.ErrorId.Trim();
                                    if(info.CurrentInfo.ProgramID != null) info.CurrentInfo.ProgramID = info.CurrentInfo.ProgramID.Trim();
                                    if(info.CurrentInfo.ProgramName != null) info.CurrentInfo.ProgramName = info.CurrentInfo.ProgramName.Trim();
                                    if(info.CurrentInfo.TotalTabCount != null) info.CurrentInfo.TotalTabCount = info.CurrentInfo.TotalTabCount.Trim();
                                    if(info.CurrentInfo.CurrentTabCount != null) info.CurrentInfo.CurrentTabCount = info.CurrentInfo.CurrentTabCount.Trim();
                                    if(info.CurrentInfo.UseWorkTheme != null) info.CurrentInfo.UseWorkTheme = info.CurrentInfo.UseWorkTheme.Trim();
                                    // Twelve columns: time, GUID, open flag, user, frame version,
                                    // error id, program id, program name, proxy-cache flag, total
                                    // tabs, current tabs, theme.
                                    Content = info.CurrentInfo.TimeStamp + splite + info.CurrentInfo.ApplicationGuid + splite + info.CurrentInfo.IsProgramOpen.ToString().Trim() + splite + 
                                              info.CurrentInfo.UserID + splite + FrameVersion + splite + info.CurrentInfo.ErrorId + splite + info.CurrentInfo.ProgramID +
                                              splite + info.CurrentInfo.ProgramName + splite + info.CurrentInfo.UserProxyCache.ToString().Trim() + splite + info.CurrentInfo.TotalTabCount +
                                              splite + info.CurrentInfo.CurrentTabCount + splite + info.CurrentInfo.UseWorkTheme;

                                    SendSplunk(ServiceUri.SPLUNK_CURRENTINFO, ServiceIndex.INDEX_CURRENTINFO + Content + splite + HostName + "_TLS");

                                }
                                break;
                            // Nothing is sent from here; an error record goes out below only when
                            // info.Error is set.
                            case SplunkActionType.ERROR_INFO:
                                break;
                            case SplunkActionType.LOG_INOUT:
                                if (info.LoginoutInfo != null)
                                {
                                    // Remembered for later headers whose BaseInfo.UserID is empty.
                                    UserId = info.LoginoutInfo.UserEqNum;

                                    // The first read of UserPcInfo runs every WMI and registry
                                    // query, which can take noticeable time; later login/logout
                                    // records reuse the cached values.
                                    if (this.UserPcInfo != null)
                                    {
                                        // Trims the cached object in place, so later records see
                                        // the trimmed values too; MaxRam is trimmed but not copied
                                        // into the record.
                                        if (this.UserPcInfo.SystemOS != null) UserPcInfo.SystemOS = UserPcInfo.SystemOS.Trim();
                                        if (this.UserPcInfo.Cpu != null) UserPcInfo.Cpu = UserPcInfo.Cpu.Trim();
                                        if (this.UserPcInfo.MaxRam != null) UserPcInfo.MaxRam = UserPcInfo.MaxRam.Trim();
                                        if (this.UserPcInfo.Ram != null) UserPcInfo.Ram = UserPcInfo.Ram.Trim();
                                        if (this.UserPcInfo.HddSize != null) UserPcInfo.HddSize = UserPcInfo.HddSize.Trim();

                                        info.LoginoutInfo.OsVersion = UserPcInfo.SystemOS;
                                        info.LoginoutInfo.CpuStatus = UserPcInfo.Cpu;    // cpu
                                        info.LoginoutInfo.RamStatus = UserPcInfo.Ram;    // Min 램 용량
                                        info.LoginoutInfo.HddStatus = UserPcInfo.HddSize; // HDD
                                        // Yields "name(version)", e.g. "Card A" and "1.2" give
                                        // "Card A(1.2)"; when no video controller was picked both
                                        // parts are null and the result is "()".
                                        info.LoginoutInfo.GraphicsCard = UserPcInfo.GraphicsCard + string.Format("({0})", UserPcInfo.DriverVersion);
                                        // Replaces any FrameworkVersion the caller supplied with
                                        // the registry-derived .NET version.
                                        info.LoginoutInfo.FrameworkVersion = this.UserPcInfo.NetVersion;
                                    }

                                    if (info.LoginoutInfo.LoginOutTime != null) info.LoginoutInfo.LoginOutTime = info.LoginoutInfo.LoginOutTime.Trim();
                                    if (info.LoginoutInfo.ApplicationGuid != null) info.LoginoutInfo.ApplicationGuid = info.LoginoutInfo.ApplicationGuid.Trim();
                                    // IsLogIn is a string here, trimmed like the other text
                                    // fields.
                                    if (info.LoginoutInfo.IsLogIn != null) info.LoginoutInfo.IsLogIn = info.LoginoutInfo.IsLogIn.Trim();
                                    if (info.LoginoutInfo.UserEqNum != null) info.LoginoutInfo.UserEqNum = info.LoginoutInfo.UserEqNum.Trim();
                                    if (info.LoginoutInfo.UserTpcd != null) info.LoginoutInfo.UserTpcd = info.LoginoutInfo.UserTpcd.Trim();
                                    if (info.LoginoutInfo.CustomerName != null) info.LoginoutInfo.CustomerName = info.LoginoutInfo.CustomerName.Trim();
                                    if (info.LoginoutInfo.CorpCustomerNumber != null) info.LoginoutInfo.CorpCustomerNumber = info.LoginoutInfo.CorpCustomerNumber.Trim();
                                    if (info.LoginoutInfo.CorpGroup != null) info.LoginoutInfo.CorpGroup = info.LoginoutInfo.CorpGroup.Trim();
                                    if (info.LoginoutInfo.CorpName != null) info.LoginoutInfo.CorpName = info.LoginoutInfo.CorpName.Trim();
                                    if (info.LoginoutInfo.JALDETROEmpNumber != null) info.LoginoutInfo.JALDETROEmpNumber = info.LoginoutInfo.JALDETROEmpNumber.Trim();
                                    if (info.LoginoutInfo.CorpSection != null) info.LoginoutInfo.CorpSection = info.LoginoutInfo.CorpSection.Trim();
                                    if (info.LoginoutInfo.ForeignSection != null) info.LoginoutInfo.ForeignSection = info.LoginoutInfo.ForeignSection.Trim();
                                    if (info.LoginoutInfo.AllManagerSection != null) info.LoginoutInfo.AllManagerSection = info.LoginoutInfo.AllManagerSection.Trim();
                                    if (info.LoginoutInfo.FrameworkVersion != null) info.LoginoutInfo.FrameworkVersion = info.LoginoutInfo.FrameworkVersion.Trim();
                                    if (info.LoginoutInfo.HostName != null) info.LoginoutInfo.HostName = info.LoginoutInfo.HostName.Trim();

                                    // The login/logout layout drops the common header; host name
                                    // with "_TLS" comes second to last and the graphics card is
                                    // the last column.
                                    Content = info.LoginoutInfo.LoginOutTime + splite + info.LoginoutInfo.ApplicationGuid + splite + info.LoginoutInfo.IsLogIn.ToString() + splite + info.LoginoutInfo.UserEqNum + splite +
                                              info.LoginoutInfo.UserTpcd + splite + info.LoginoutInfo.CustomerName + splite + info.LoginoutInfo.CorpCustomerNumber + splite + info.LoginoutInfo.CorpGroup + splite +
                                              info.LoginoutInfo.CorpName + splite + info.LoginoutInfo.JALDETROEmpNumber + splite + info.LoginoutInfo.CorpSection + splite + info.LoginoutInfo.ForeignSection + splite +
                                              info.LoginoutInfo.AllManagerSection + splite + info.LoginoutInfo.FrameworkVersion + splite + info.LoginoutInfo.OsVersion + splite + info.LoginoutInfo.CpuStatus + splite +
                                              info.LoginoutInfo.RamStatus + splite + info.LoginoutInfo.HddStatus + splite + info.LoginoutInfo.Ip + splite + HostName + "_TLS" + splite + info.LoginoutInfo.GraphicsCard;
                                }
                                // Sent even when LoginoutInfo is null, in which case Content still
                                // holds the header built at the top; note there is no trailing
                                // host column added here.
                                SendSplunk(ServiceUri.SPLUNK_LOG_INOUT, ServiceIndex.INDEX_LOG_INOUT + Content);
                                break;
                        }

                        // Runs after the type-specific record, for every action type including
                        // ERROR_INFO, with a freshly built header followed by id, contents and
                        // image path.
                        if (info.Error != null)
                        {
                            string ErrorDetail = BaseinfoToString(info) + info.Error.ErrorId + splite + info.Error.ErrorContents + splite + info.Error.ErrorImagePath;
                            SendSplunk(ServiceUri.SPLUNK_ERRORINFO, ServiceIndex.INDEX_ERRORINFO + ErrorDetail + splite + HostName + "_TLS");
                        }
                    }
                    catch (WebException)
                    {

                    }

                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region 스플링크 전송
        /// <summary>
        /// Same flow as the overload above, with IsSync passed to every SendSplunk call; the ticker
        /// counter and session key field are shared between the two.
        /// </summary>
        public void PostSend(SplunkUserInfo info, string sessionKey, string HostName, bool IsSync)
        {

            try
            {
                if (string.IsNullOrEmpty(HostName))
                {
                    HostName = DataModel.CommunicationData.HostName;
                }
                if (string.IsNullOrEmpty(sessionKey))
                {
                    Debug.WriteLine(string.Format("splunk send : SessionKey Empty"));
                    return;
                }
                SessionKey = sessionKey;
                if (info != null)
                {
                    try
                    {
                        string Content = BaseinfoToString(info);

                        switch (info.ActionType)
                        {
                            case SplunkActionType.DETAIL_JOB:
                                if (info.ButtonInfo.ButtonType != null) info.ButtonInfo.ButtonType = info.ButtonInfo.ButtonType.Trim();
                                if (info.ButtonInfo.ButtonXName != null) info.ButtonInfo.ButtonXName = info.ButtonInfo.ButtonXName.Trim();
                                if (info.ButtonInfo.ButtonContent != null) info.ButtonInfo.ButtonContent = info.ButtonInfo.ButtonContent.Trim();

                                Content = Content + info.ButtonInfo.ButtonType + splite + info.ButtonInfo.ButtonXName + splite + info.ButtonInfo.ButtonContent + splite + info.ButtonInfo.UsingIndicator.ToString().Trim() + splite + info.ButtonInfo.ActionMillisecond;
                                SendSplunk(ServiceUri.SPLUNK_DETAIL_JOB, ServiceIndex.INDEX_DETAIL_JOB + Content + splite + HostName + "_TLS" + splite + info.ButtonInfo.ButtonMap, IsSync);
                                break;
                            case SplunkActionType.WEB_SERVICE:
                                if (info.ServiceInfo.WSName != null) info.ServiceInfo.WSName = info.ServiceInfo.WSName.Trim();
                                if (info.ServiceInfo.BodyContents != null) info.ServiceInfo.BodyContents = info.ServiceInfo.BodyContents.Trim().Replace("|", "_");

                                Content = Content + info.ServiceInfo.WSName.Trim() + splite + info.ServiceInfo.BodyContents + splite + info.ServiceInfo.OutboundReal.ToString() + splite +
                                                    info.ServiceInfo.OutboundNetwork.ToString() + splite + info.ServiceInfo.InboundReal.ToString() + splite +
                                                    info.ServiceInfo.InboundNetwork.ToString() + splite + info.ServiceInfo.ActionMillisecond + splite + info.ServiceInfo.ResponseRate;

                                if (info.ServiceInfo.WSName.Contains("COMN.LoginMngWS"))
                                {
                                    return;
                                }
                                else if (info.ServiceInfo.WSName == "COMN.TickerWS.retrieveMyTickerList")
                                {
                                    if (TickerCount % 5 == 0)
                                    {
                                        SendSplunk(ServiceUri.SPLUNK_WEB_SERVICE, ServiceIndex.INDEX_WEB_SERVICE + Content + splite + HostName + "_TLS", IsSync);
                                    }
                                    TickerCount++;
                                }
                                else
                                {
                                    SendSplunk(ServiceUri.SPLUNK_WEB_SERVICE, ServiceIndex.INDEX_WEB_SERVICE + Content + splite + HostName + "_TLS", IsSync);
                                }
                                break;
                            case SplunkActionType.FILE_INFO:
                                foreach (AttchFileInfo fileInfo in info.FileInfos)
                                {
                                    if (fileInfo.FileName != null) fileInfo.FileName = fileInfo.FileName.Trim();

                                    string Content2 = string.Empty;
                                    Content2 = Content + fileInfo.FileName + splite + fileInfo.FileSize.ToString() + splite + fileInfo.IsUpload.ToString().Trim() + splite + fileInfo.ActionMillisecond + splite + fileInfo.ResponseRate;
                                    SendSplunk(ServiceUri.SPLUNK_FILE_INFO, ServiceIndex.INDEX_FILE_INFO + Content2 + splite + HostName + "_TLS", IsSync);
                                }
                                break;
                            case SplunkActionType.CURRENT_INFO:
                                if (info.CurrentInfo != null)
                                {
                                    string FrameVersion = string.Empty;
                                    if (info.BaseInfo != null)
                                    {
                                        if (!string.IsNullOrEmpty(info.BaseInfo.ProgramVersion))
                                        {
                                            FrameVersion = info.BaseInfo.ProgramVersion.Split(',').Count() <= 1 ? info.BaseInfo.ProgramVersion : info.BaseInfo.ProgramVersion.Split(',')[1];
                                        }
                                    }

                                    if (info.CurrentInfo.ApplicationGuid != null) info.CurrentInfo.ApplicationGuid = info.CurrentInfo.ApplicationGuid.Trim();
                                    if (info.CurrentInfo.UserID != null) info.CurrentInfo.UserID = info.CurrentInfo.UserID.Trim();
                                    if (info.CurrentInfo.ErrorId != null) info.CurrentInfo.ErrorId = info.CurrentInfo.ErrorId.Trim();
                                    if (info.CurrentInfo.ProgramID != null) info.CurrentInfo.ProgramID = info.CurrentInfo.ProgramID.Trim();
                                    if (info.CurrentInfo.ProgramName != null) info.CurrentInfo.ProgramName = info.CurrentInfo.ProgramName.Trim();
                                    if (info.CurrentInfo.TotalTabCount != null) info.CurrentInfo.TotalTabCount = info.CurrentInfo.TotalTabCount.Trim();
                                    if (info.CurrentInfo.CurrentTabCount != null) info.CurrentInfo.CurrentTabCount = info.CurrentInfo.CurrentTabCount.Trim();
                                    if (info.CurrentInfo.UseWorkTheme != null) info.CurrentInfo.UseWorkTheme = info.CurrentInfo.UseWorkTheme.Trim();
                                    Content = info.CurrentInfo.TimeStamp + splite + info.CurrentInfo.ApplicationGuid + splite + info.CurrentInfo.IsProgramOpen.ToString().Trim() + splite +
                                              info.CurrentInfo.UserID + splite + FrameVersion + splite + info.CurrentInfo.ErrorId + splite + info.CurrentInfo.ProgramID +
                                              splite + info.CurrentInfo.ProgramName + splite + info.CurrentInfo.UserProxyCache.ToString().Trim() + splite + info.CurrentInfo.TotalTabCount +
                                              splite + info.CurrentInfo.CurrentTabCount + splite + info.CurrentInfo.UseWorkTheme;

                                    SendSplunk(ServiceUri.SPLUNK_CURRENTINFO, ServiceIndex.INDEX_CURRENTINFO + Content + splite + HostName + "_TLS", IsSync);

                                }
                                break;
                            case SplunkActionType.ERROR_INFO:
                                break;
                            case SplunkActionType.LOG_INOUT:
                                if (info.LoginoutInfo != null)
                                {
                                    UserId = info.LoginoutInfo.UserEqNum;

                                    if (this.UserPcInfo != null)
                                    {
                                        if (this.UserPcInfo.SystemOS != null) UserPcInfo.SystemOS = UserPcInfo.SystemOS.Trim();
                                        if (this.UserPcInfo.Cpu != null) UserPcInfo.Cpu = UserPcInfo.Cpu.Trim();
                                        if (this.UserPcInfo.MaxRam != null) UserPcInfo.MaxRam = UserPcInfo.MaxRam.Trim();
                                        if (this.UserPcInfo.Ram != null) UserPcInfo.Ram = UserPcInfo.Ram.Trim();
                                        if (this.UserPcInfo.HddSize != null) UserPcInfo.HddSize = UserPcInfo.HddSize.Trim();

                                        info.LoginoutInfo.OsVersion = UserPcInfo.SystemOS;
                                        info.LoginoutInfo.CpuStatus = UserPcInfo.Cpu;    // cpu
                                        info.LoginoutInfo.RamStatus = UserPcInfo.Ram;    // Min 램 용량
                                        info.LoginoutInfo.HddStatus = UserPcInfo.HddSize; // HDD
                                        info.LoginoutInfo.GraphicsCard = UserPcInfo.GraphicsCard + string.Format("({0})", UserPcInfo.DriverVersion);
                                        info.LoginoutInfo.FrameworkVersion = this.UserPcInfo.NetVersion;
                                    }

                                    if (info.LoginoutInfo.LoginOutTime != null) info.LoginoutInfo.LoginOutTime = info.LoginoutInfo.LoginOutTime.Trim();
                                    if (info.LoginoutInfo.ApplicationGuid != null) info.LoginoutInfo.ApplicationGuid = info.LoginoutInfo.ApplicationGuid.Trim();
                                    if (info.LoginoutInfo.IsLogIn != null) info.LoginoutInfo.IsLogIn = info.LoginoutInfo.IsLogIn.Trim();
                                    if (info.LoginoutInfo.UserEqNum != null) info.LoginoutInfo.UserEqNum = info.LoginoutInfo.UserEqNum.Trim();
                                    if (info.LoginoutInfo.UserTpcd != null) info.LoginoutInfo.UserTpcd = info.LoginoutInfo.UserTpcd.Trim();
                                    if (info.LoginoutInfo.CustomerName != null) info.LoginoutInfo.CustomerName = info.LoginoutInfo.CustomerName.Trim();
                                    if (info.LoginoutInfo.CorpCustomerNumber != null) info.LoginoutInfo.CorpCustomerNumber = info.LoginoutInfo.CorpCustomerNumber.Trim();
                                    if (info.LoginoutInfo.CorpGroup != null) info.LoginoutInfo.CorpGroup = info.LoginoutInfo.CorpGroup.Trim();
                                    if (info.LoginoutInfo.CorpName != null) info.LoginoutInfo.CorpName = info.LoginoutInfo.CorpName.Trim();
                                    if (info.LoginoutInfo.JALDETROEmpNumber != null) info.LoginoutInfo.JALDETROEmpNumber = info.LoginoutInfo.JALDETROEmpNumber.Trim();
                                    if (info.LoginoutInfo.CorpSection != null) info.LoginoutInfo.CorpSection = info.LoginoutInfo.CorpSection.Trim();
                                    if (info.LoginoutInfo.ForeignSection != null) info.LoginoutInfo.ForeignSection = info.LoginoutInfo.ForeignSection.Trim();
                                    if (info.LoginoutInfo.AllManagerSection != null) info.LoginoutInfo.AllManagerSection = info.LoginoutInfo.AllManagerSection.Trim();
                                    if (info.LoginoutInfo.FrameworkVersion != null) info.LoginoutInfo.FrameworkVersion = info.LoginoutInfo.FrameworkVersion.Trim();
                                    if (info.LoginoutInfo.HostName != null) info.LoginoutInfo.HostName = info.LoginoutInfo.HostName.Trim();

                                    Content = info.LoginoutInfo.LoginOutTime + splite + info.LoginoutInfo.ApplicationGuid + splite + info.LoginoutInfo.IsLogIn.ToString() + splite + info.LoginoutInfo.UserEqNum + splite +
                                              info.LoginoutInfo.UserTpcd + splite + info.LoginoutInfo.CustomerName + splite + info.LoginoutInfo.CorpCustomerNumber + splite + info.LoginoutInfo.CorpGroup + splite +
                                              info.LoginoutInfo.CorpName + splite + info.LoginoutInfo.JALDETROEmpNumber + splite + info.LoginoutInfo.CorpSection + splite + info.LoginoutInfo.ForeignSection + splite +
                                              info.LoginoutInfo.AllManagerSection + splite + info.LoginoutInfo.FrameworkVersion + splite + info.LoginoutInfo.OsVersion + splite + info.LoginoutInfo.CpuStatus + splite +
                                              info.LoginoutInfo.RamStatus + splite + info.LoginoutInfo.HddStatus + splite + info.LoginoutInfo.Ip + splite + HostName + "_TLS" + splite + info.LoginoutInfo.GraphicsCard;
                                }
                                SendSplunk(ServiceUri.SPLUNK_LOG_INOUT, ServiceIndex.INDEX_LOG_INOUT + Content, IsSync);
                                break;
                        }

                        if (info.Error != null)
                        {
                            string ErrorDetail = BaseinfoToString(info) + info.Error.ErrorId + splite + info.Error.ErrorContents + splite + info.Error.ErrorImagePath;
                            SendSplunk(ServiceUri.SPLUNK_ERRORINFO, ServiceIndex.INDEX_ERRORINFO + ErrorDetail + splite + HostName + "_TLS", IsSync);
                        }
                    }
                    catch (WebException)
                    {

                    }

                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region 데이터 전송 관련 private

        //스플렁크 인증토큰을 받아옴
        private string GetSessionSplunk(string url, string user, string pass)
        {
            // Thin pass-through to SplunkSend, which does the actual session request.
            return JALDETRO.UIFramework.SplunkSend.Instance.GetSessionKey(url, user, pass);
        }

        //스플렁크 전송Data
        private void SendSplunk(string url, string args)
        {
            // Guard for callers inside this class; PostSend already returns early on an empty key,
            // so this only matters if SessionKey is cleared elsewhere.
            if (string.IsNullOrEmpty(SessionKey))
            {
                return;
            }
            // The full record, including user and machine details, is written to the debug output
            // before sending.
            Debug.WriteLine(string.Format("splunk send : {0}", args));

            // Delivery and its outcome belong to SplunkSend; nothing is returned here.
            JALDETRO.UIFramework.SplunkSend.Instance.Send(url, SessionKey, args);
        }

        /// <summary>
        /// Same guard and logging as the overload above; IsSync is only forwarded, and what it
        /// changes depends on SplunkSend.
        /// </summary>
        private void SendSplunk(string url, string args, bool IsSync)
        {
            if (string.IsNullOrEmpty(SessionKey))
            {
                return;
            }
            Debug.WriteLine(string.Format("splunk send : {0}", args));

            JALDETRO.UIFramework.SplunkSend.Instance.Send(url, SessionKey, args, IsSync);
        }
        #endregion
        #region 데이터 포맷 규격
        //데이터 포맷 규격
        private string BaseinfoToString(SplunkUserInfo info)
        {
            // Builds ten columns, each followed by '|': timestamp marker, app GUID, program id,
            // program name, user, framework version, error id, search-only, download-limit and
            // manager flags; with a null BaseInfo and no Error the result is "%TIMESTAMP%"
            // followed by ten separators.
            string retStr = string.Empty;

            SplunkBaseInfo baseinfo = info.BaseInfo;
            // 현재시간
            string Timemark = "%TIMESTAMP%";
            // 화면어플리케이션의 기본구분 체계를 유지하고 있는가?
            string AppGuid = "";
            // 모듈구분
            string _ProgramName = "";
            // 모듈코드
            string _programid = "";
            // 아이디
            string _UserId = "";
            // 프레임워크버전
            string _FrameworkVersion = "";
            // 에러ID
            string _ErrorId = "";
            // 조회전용(true: 조회, false: 수행)
            string _IsSearchOnly = "";
            // 다운로드 제한(true: 가능, false: 불가능)
            string _IsLimitDownload = "";
            // 관리자모드
            string _IsManager = "";

            if (baseinfo != null)
            {
                AppGuid = string.IsNullOrEmpty(baseinfo.ApplicationGuid) ? "" : baseinfo.ApplicationGuid;
                _programid = baseinfo.ProgramId;
                _ProgramName = baseinfo.ProgramName;
                // An empty UserID in BaseInfo falls back to the id remembered from the last
                // login/logout record.
                _UserId = string.IsNullOrEmpty(baseinfo.UserID) ? this.UserId : baseinfo.UserID;

                // Fixed program id and name are filled in only for records carrying an error, so
                // error records always have non-empty program columns.
                if (info.Error != null)
                {
                    if (string.IsNullOrEmpty(_programid))
                    {
                        _programid = "COM_NOAP00001V";
                    }
                    if (string.IsNullOrEmpty(_ProgramName))
                    {
                        _ProgramName = "IT표준화팀";
                    }

                }
                if (!string.IsNullOrEmpty(baseinfo.ProgramVersion))
                {
                    // Same rule as for FrameVersion in PostSend: the second comma-separated part
                    // if present, otherwise the whole string.
                    _FrameworkVersion = baseinfo.ProgramVersion.Split(',').Count() <= 1 ? baseinfo.ProgramVersion : baseinfo.ProgramVersion.Split(',')[1];
                }

                // Picks the error id from the sub-object matching ActionType; that sub-object is
                // read without a null check, so a missing one throws and PostSend's catch drops
                // the record.
                switch (info.ActionType)
                {
                    case SplunkActionType.DETAIL_JOB:
                        _ErrorId = info.ButtonInfo.ErrorId;
                        break;
                    case SplunkActionType.WEB_SERVICE:
                        _ErrorId = info.ServiceInfo.ErrorId;
                        break;
                    case SplunkActionType.FILE_INFO:
                        // Takes the first attachment with a non-empty ErrorId and stops; if none
                        // has one, the id stays empty here.
                        foreach (AttchFileInfo fileinfo in info.FileInfos)
                        {
                            if (!string.IsNullOrEmpty(fileinfo.ErrorId))
                            {
                                _ErrorId = fileinfo.ErrorId;
                                break;
                            }
                        }
                        break;
                    case SplunkActionType.CURRENT_INFO:
                        _ErrorId = info.CurrentInfo.ErrorId;
                        break;
                    case SplunkActionType.ERROR_INFO:
                        _ErrorId = info.Error.ErrorId;
                        break;
                    case SplunkActionType.LOG_INOUT:
                        _ErrorId = info.LoginoutInfo.ErrorId;
                        break;

                }
                _IsSearchOnly = baseinfo.IsSearchOnly.ToString();
                _IsLimitDownload = baseinfo.IsLimitDownload.ToString();
                _IsManager = baseinfo.IsManager.ToString();

            }

            if (!string.IsNullOrEmpty(Timemark)) Timemark = Timemark.Trim();
            if (!string.IsNullOrEmpty(AppGuid)) AppGuid = AppGuid.Trim();
            if (!string.IsNullOrEmpty(_programid)) _programid = _programid.Trim();
            if (!string.IsNullOrEmpty(_ProgramName)) _ProgramName = _ProgramName.Trim();
            if (!string.IsNullOrEmpty(_UserId)) _UserId = _UserId.Trim();
            if (!string.IsNullOrEmpty(_FrameworkVersion)) _FrameworkVersion = _FrameworkVersion.Trim();
            // An empty type-specific error id falls back to info.Error.ErrorId, even when BaseInfo
            // is null; that fallback value is not trimmed.
            if (!string.IsNullOrEmpty(_ErrorId)) _ErrorId = _ErrorId.Trim();
            else
            {
                if (info.Error != null)
                {
                    _ErrorId = info.Error.ErrorId;
                }
            }
            if (!string.IsNullOrEmpty(_IsSearchOnly)) _IsSearchOnly = _IsSearchOnly.Trim();
            if (!string.IsNullOrEmpty(_IsLimitDownload)) _IsLimitDownload = _IsLimitDownload.Trim();
            if (!string.IsNullOrEmpty(_IsManager)) _IsManager = _IsManager.Trim();
            // 프레임워크 버전 , 사용자ID, , , 조회전용(true: 조회, false: 수행), 다운로드 제한(true: 가능, false: 불가능)
            retStr = Timemark + splite + AppGuid + splite + _programid + splite + _ProgramName + splite + _UserId + splite + _FrameworkVersion +
                     splite + _ErrorId + splite + _IsSearchOnly + splite + _IsLimitDownload + splite + _IsManager + splite;

            // The trailing separator is part of the contract: callers append their own fields
            // directly after it.
            return retStr;
        }
        #endregion


        #region 화면사용자 정보 읽어오기
        /// <summary>
        /// Cached machine details, filled once on first use of UserPcInfo and never refreshed.
        /// </summary>
        private UserComputerInfo _UserPcInfo = null;
        /// <summary>
        /// Lazy getter: the object created here is immediately replaced by the one GetPCstatus
        /// creates and fills, so the returned instance is the filled one.
        /// </summary>
        private UserComputerInfo UserPcInfo
        {
            get
            {
                if (_UserPcInfo == null)
                {
                    _UserPcInfo = new UserComputerInfo();

                    GetPCstatus();

                    return _UserPcInfo;
                }
                else
                {
                    return _UserPcInfo;
                }
            }
        }
        /// <summary>
        /// Each hardware section sits in its own try block, so a failing WMI query only leaves its
        /// own fields null while later sections still run.
        /// </summary>
        private void GetPCstatus()
        {
            _UserPcInfo = new UserComputerInfo();

            // Read from the registry before the WMI queries; its own failure gives a fixed text
            // rather than an exception.
            _UserPcInfo.NetVersion = GetFrameworkVersion();

            #region HDD Size

            ManagementObjectSearcher _Searcher = new ManagementObjectSearcher(
               "SELECT * FROM Win32_DiskDrive");

            try
            {
                foreach (ManagementObject wmi_HD in _Searcher.Get())
                {
                    // Uses only the first disk returned; bytes are divided by 1024 three times and
                    // rounded to two places, e.g. 500107862016 gives "465.76GB", and a missing
                    // Size gives "0GB".
                    _UserPcInfo.HddSize = System.Math.Round(double.Parse(ConvertDefaultZero(wmi_HD["Size"])) / 1024 / 1024 / 1024, 2) + "GB";
                    break;
                }
            }
            catch { }
            #endregion

            #region Operating System

            try
            {
                _Searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem");
                foreach (ManagementObject wmi_HD in _Searcher.Get())
                {
                    // Caption and service-pack text joined by two spaces; a null CSDVersion
                    // becomes empty, leaving trailing spaces that PostSend trims off later.
                    _UserPcInfo.SystemOS = Convert(wmi_HD["Caption"]) + "  " + Convert(wmi_HD["CSDVersion"]);
                    _UserPcInfo.MaxRam = System.Math.Round(double.Parse(ConvertDefaultZero(wmi_HD["MaxNumberOfProcesses"])) / 1024 / 1024 / 1024, 2) + "GB";
                    break;
                }
            }
            catch { }
            #endregion

            #region CPU
            try
            {
                _Searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");

                foreach (ManagementObject wmi_HD in _Searcher.Get())
                {
                    // First processor only, e.g. a name followed by " Cores:4".
                    _UserPcInfo.Cpu = Convert(wmi_HD["Name"]) + " Cores:" + Convert(wmi_HD["NumberOfCores"]);

                    break;
                }
            }
            catch { }
            #endregion

            #region Ram

            try
            {
                _Searcher = new ManagementObjectSearcher("SELECT * FROM Win32_ComputerSystem");

                foreach (ManagementObject wmi_HD in _Searcher.Get())
                {
                    // Same GB scaling as the disk size, e.g. 17179869184 bytes gives "16GB"
                    // because the rounded double prints without decimals.
                    _UserPcInfo.Ram = System.Math.Round(double.Parse(ConvertDefaultZero(wmi_HD["TotalPhysicalMemory"])) / 1024 / 1024 / 1024, 2) + "GB";
                    break;
                }
            }
            catch { }
            #endregion

            try
            {
                // With one controller it is taken as is; with several, empty names and names
                // containing any of six listed markers are skipped, and since there is no break
                // the last remaining controller wins.
                _Searcher = new ManagementObjectSearcher("SELECT * FROM Win32_VideoController");
                string name;
                foreach (ManagementObject wmi_HD in _Searcher.Get())
                {
                    name = Convert(wmi_HD["Description"]);
                    // Get() is called again on every pass just to count controllers, which re-runs
                    // the query each time.
                    if (_Searcher.Get().Count == 1)
                    {
                        _UserPcInfo.GraphicsCard = name;
                        _UserPcInfo.DriverVersion = Convert(wmi_HD["DriverVersion"]);
                        break;
                    }
                    else
                    {

                        if (!string.IsNullOrEmpty(name))
                        {
                            if (name.Contains("ConfigMgr"))
                            {
                                continue;
                            }
                            else if (name.Contains("SMDS"))
                            {
                                continue;
                            }
                            else if (name.Contains("표준"))
                            {
                                continue;
                            }
                            else if (name.Contains("Mirage"))
                            {
                                continue;
                            }
                            else if (name.Contains("hook driver"))
                            {
                                continue;
                            }
                            else if (name.Contains("Virtual Driver"))
                            {
                                continue;
                            }

                            _UserPcInfo.GraphicsCard = name;
                            _UserPcInfo.DriverVersion = Convert(wmi_HD["DriverVersion"]);
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Inside this class an unqualified Convert means this method, not System.Convert; a null
        /// WMI value becomes an empty string.
        /// </summary>
        private string Convert(object management)
        {
            string retStr = string.Empty;
            if (management != null)
            {
                retStr = management.ToString();
            }
            return retStr;
        }
        /// <summary>
        /// Null becomes "0" so the double.Parse calls in GetPCstatus get a number instead of
        /// throwing.
        /// </summary>
        private string ConvertDefaultZero(object management)
        {
            string retStr = "0";
            if (management != null)
            {
                retStr = management.ToString();
            }
            return retStr;
        }
        /// <summary>
        /// Collects DisplayVersion from every uninstall entry whose DisplayName contains "Microsoft
        /// .NET Framework" and returns the highest; "NULL" when none match, a fixed failure text on
        /// any exception.
        /// </summary>
        private string GetFrameworkVersion()
        {
            string FrameworkVersion = "NULL";
            try
            {
                string UninstallRegistryKeyPath = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";
                List<string> Version_List = new List<string>();

                Microsoft.Win32.RegistryKey uninstallRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(UninstallRegistryKeyPath);
                // If the Uninstall key cannot be opened, OpenSubKey returns null and this line
                // throws, ending in the catch below.
                string[] applicationKeyNames = uninstallRegistryKey.GetSubKeyNames();
                foreach (string subKeyName in applicationKeyNames)
                {
                    Microsoft.Win32.RegistryKey applicationRegistryKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(UninstallRegistryKeyPath + "\\" + subKeyName);
                    if (applicationRegistryKey != null)
                    {
                        if (applicationRegistryKey.GetValue("DisplayName") != null && applicationRegistryKey.GetValue("DisplayName").ToString().Contains("Microsoft .NET Framework"))
                        {
                            if (applicationRegistryKey.GetValue("DisplayVersion") != null)
                            {
                                Version_List.Add(applicationRegistryKey.GetValue("DisplayVersion").ToString());
                            }
                        }
                    }
                }
                // Ordering is textual, character by character, not numeric, e.g. "4.8.03761" ranks
                // above "4.7.2"; the first entry after the descending sort is the one returned.
                List<string> Version_List2 = Version_List.OrderByDescending(x => x.ToString()).ToList();
                if (Version_List2.Count > 0)
                    FrameworkVersion = Version_List2[0].ToString();
                return FrameworkVersion;
            }
            catch (Exception)
            {
                FrameworkVersion = "정보 읽기 실패";
                return FrameworkVersion;
            }
        }
        #endregion
    }
}
