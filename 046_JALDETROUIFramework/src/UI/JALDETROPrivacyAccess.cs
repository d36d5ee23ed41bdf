/*
 * Records access to personal information by sending log requests to the
 * COMN.IndiInfoHandlLoggingWS web service when a user prints, downloads or searches. Print and
 * download requests go through CommonSendLog, which asks for a reason in a modal
 * PrivacyAccessDialog on every call. Atypical downloads go through CommonMultiSendLog, which keeps
 * the reason and a generated key in one static instance, so a batch of calls that passes the key
 * back is prompted only once. Search logging needs no reason. Every path sends its request on a
 * new thread and drops send errors; only a cancelled dialog reaches the caller, as a
 * PrivacyAccessException.
 */
using JALDETRO.UIFramework.Communication.COMN.IndiInfoHandlLoggingWS;
using JALDETRO.UIFramework.FxExtension;
using JALDETRO.UIFramework.Multiprocess;
using JALDETRO.UIFramework.UI.Controls;
using System;
using System.Threading;

namespace JALDETRO.UIFramework.UI
{
    public class JALDETROPrivacyAccess
    {
        /// <summary>
        /// Shared by every CommonMultiSendLog call and created there on first use, it carries
        /// Reason and Key from one atypical download to the next.
        /// </summary>
        private static JALDETROPrivacyAccess multiAccess;
        private string Reason { get; set; }
        /// <summary>
        /// Set to a new Guid string when the dialog is confirmed and cleared to empty on cancel;
        /// callers pass it back to skip the prompt.
        /// </summary>
        private string Key { get; set; }

        /// <summary>
        /// Gives the label used in the dialog and in the cancel message. Print and PrintXDA share
        /// one label, Download and DownloadAtypical share another, and any other type, such as
        /// Search, gets an empty string.
        /// </summary>
        private static string Translate(OperationType operationType)
        {
            string str = "";

            switch (operationType)
            {
                case OperationType.Print:
                case OperationType.PrintXDA: str = "출력"; break;
                case OperationType.Download:
                case OperationType.DownloadAtypical: str = "다운로드"; break;
                default: break;
            }

            return str;
        }

        private static void CommonSendLog(TaskView taskview, OperationType operationType, object reqCondiVO, long count)
        {
            try
            {
                // Only sessions whose USER_TPCD is "1" are logged; any other value returns at
                // once, with no dialog and no log.
                if (taskview.ViewHost.ViewContext.UserSession.USER_TPCD != "1")
                {
                    return;
                }

                // A new instance is made on each call, so a reason typed here is never reused by a
                // later print or download.
                JALDETROPrivacyAccess privacyAccess = new JALDETROPrivacyAccess();
                string pid = taskview.ActivatedCode;

                PrivacyAccessDialog viewer = new PrivacyAccessDialog(Translate(operationType));
                viewer.Owner = System.Windows.Window.GetWindow(taskview);
                // The dialog pushes the reason through this handler as it changes, and the logging
                // thread later reads it from privacyAccess.Reason.
                viewer.delegateReasonChanged += new PrivacyAccessReasonHandler(param => privacyAccess.Reason = (string)param);
                // ShowDialog returns bool?. For true, !true is false and logging continues. For
                // false, the test is true, and for null, !null ?? true is true, so closing without
                // confirming cancels.
                if (!viewer.ShowDialog() ?? true)
                {
                    privacyAccess.Reason = "";
                    // This is the one exception meant for the caller, which should abort the print
                    // or download.
                    throw new PrivacyAccessException("개인정보 접속기록 사유 미 입력으로 [" + Translate(operationType) + "] 작업 취소");
                }

                // The condition object is turned into a string here, on the calling thread, before
                // the logging thread starts; a null condition is logged as the text "null".
                string reqParameters = reqCondiVO == null ? "null" : reqCondiVO.ObjectToString();

                // The send runs on its own thread so the UI does not wait on the web service; any
                // failure there is dropped and does not affect the user's operation.
                Thread loggingThread = new Thread(delegate ()
                {
                    try
                    {
                        IndiInfoHandlLoggingReqVO reqVo = new IndiInfoHandlLoggingReqVO();
                        using (COMNIndiInfoHandlLoggingWSPortTypeClient client = Communication.EndpointFactory.GetProxy<COMNIndiInfoHandlLoggingWSPortTypeClient>("COMN.IndiInfoHandlLoggingWS"))
                        {
                            // 입력된 정보 설정
                            reqVo.rsn = privacyAccess.Reason;                   // 사유
                            reqVo.cnt = count;                                  // 건수
                            reqVo.parameters = reqParameters;                   // 색인내용
                            reqVo.operationType = operationType.ToString();     // 작업구분(Print, Down등)
                            reqVo.prgmId = pid;                                 // 프로그램 ID 
                            client.processDataDownLog(reqVo);
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                });
                loggingThread.Start();
            }
            catch (PrivacyAccessException)
            {
                // Rethrown so the cancel reaches the caller; every other exception in this method
                // is swallowed.
                throw;
            }
            catch (System.Exception)
            {
            }
        }

        private static string CommonMultiSendLog(TaskView taskview, OperationType operationType, object reqCondiVO, long count, string key = "")
        {
            try
            {
                if (taskview.ViewHost.ViewContext.UserSession.USER_TPCD != "1")
                {
                    return "";
                }

                if (multiAccess == null)
                    multiAccess = new JALDETROPrivacyAccess();

                string pid = taskview.ActivatedCode;

                PrivacyAccessDialog viewer = new PrivacyAccessDialog(Translate(operationType));
                viewer.Owner = System.Windows.Window.GetWindow(taskview);
                viewer.delegateReasonChanged += new PrivacyAccessReasonHandler(param => multiAccess.Reason = (string)param);

                // The dialog is skipped only when the caller passes a non-empty key equal to the
                // stored Key, such as the Guid returned by the previous call, and the earlier
                // Reason is then logged again. An empty key or a different key prompts anew, and a
                // confirmed dialog issues a new Guid.
                if (string.IsNullOrEmpty(key) || multiAccess.Key.CompareTo(key) != 0)
                {
                    if (viewer.ShowDialog() == true)
                    {
                        multiAccess.Key = Guid.NewGuid().ToString();
                    }
                    else
                    {
                        multiAccess.Reason = "";
                        throw new PrivacyAccessException("개인정보 접속기록 사유 미 입력으로 [" + Translate(operationType) + "] 작업 취소");
                    }
                }

                string reqParameters = reqCondiVO == null ? "null" : reqCondiVO.ObjectToString();

                Thread loggingThread = new Thread(delegate ()
                {
                    try
                    {
                        IndiInfoHandlLoggingReqVO reqVo = new IndiInfoHandlLoggingReqVO();
                        using (COMNIndiInfoHandlLoggingWSPortTypeClient client = Communication.EndpointFactory.GetProxy<COMNIndiInfoHandlLoggingWSPortTypeClient>("COMN.IndiInfoHandlLoggingWS"))
                        {
                            // 입력된 정보 설정
                            reqVo.rsn = multiAccess.Reason;                   // 사유
                            reqVo.cnt = count;                                  // 건수
                            reqVo.parameters = reqParameters;                   // 색인내용
                            reqVo.operationType = operationType.ToString();     // 작업구분(Print, Down등)
                            reqVo.prgmId = pid;                                 // 프로그램 ID 
                            client.processDataDownLog(reqVo);
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                });
                loggingThread.Start();
            }
            catch (PrivacyAccessException)
            {
                // Clearing the key makes the next call prompt again, even if the caller passes
                // back the old key.
                multiAccess.Key = "";
                throw;
            }
            catch (System.Exception)
            {
            }

            // Callers keep this value and pass it as key on the next atypical download; if some
            // other exception was swallowed above, whatever Key currently holds is returned.
            return multiAccess.Key;
        }

        public static void SendLogPrint(TaskView taskview, object reqCondiVO, long count) { CommonSendLog(taskview, OperationType.Print, reqCondiVO, count); }
        /// <summary>
        /// XDA printing always logs a count of 0.
        /// </summary>
        public static void SendLogPrintXDA(TaskView taskview, object reqCondiVO) { CommonSendLog(taskview, OperationType.PrintXDA, reqCondiVO, 0); }

        public static void SendLogDownload(TaskView taskview, object reqCondiVO, long count) { CommonSendLog(taskview, OperationType.Download, reqCondiVO, count); }
        /// <summary>
        /// Returns the key to reuse for later downloads in the same batch; the count is logged as
        /// 0.
        /// </summary>
        public static string SendLogDownloadAtypical(TaskView taskview, object reqCondiVO, string key = "") { return CommonMultiSendLog(taskview, OperationType.DownloadAtypical, reqCondiVO, 0, key); }

        /// <summary>
        /// Logs a search without asking for a reason: the reason is empty, the count is 0, and
        /// reqParameters is sent as given.
        /// </summary>
        public static void SendLogSearch(ViewContext viewContext, string reqParameters)
        {
            try
            {
                if (viewContext.UserSession.USER_TPCD != "1")
                {
                    return;
                }

                string pid = viewContext.ActivatedCode;

                Thread loggingThread = new Thread(delegate ()
                {
                    try
                    {
                        IndiInfoHandlLoggingReqVO reqVo = new IndiInfoHandlLoggingReqVO();
                        using (COMNIndiInfoHandlLoggingWSPortTypeClient client = Communication.EndpointFactory.GetProxy<COMNIndiInfoHandlLoggingWSPortTypeClient>("COMN.IndiInfoHandlLoggingWS"))
                        {
                            // 입력된 정보 설정
                            reqVo.rsn = "";                                     // 사유
                            reqVo.cnt = 0;                                      // 건수
                            reqVo.parameters = reqParameters;                   // 색인내용
                            reqVo.operationType = OperationType.Search.ToString();     // 작업구분(Search등)
                            reqVo.prgmId = pid;                                 // 프로그램 ID 
                            client.processDataDownLog(reqVo);
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                });
                loggingThread.Start();
            }
            catch (PrivacyAccessException)
            {
                throw;
            }
            catch (System.Exception)
            {
            }
        }

    }
}
