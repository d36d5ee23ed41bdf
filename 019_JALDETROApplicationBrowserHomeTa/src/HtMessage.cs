using System;
using System.Windows;
using System.Windows.Controls;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.ApplicationBrowser.HomeTab.Common
{
    /// <summary>
    /// HomeTab 에서 사용하는 Debug Log 출력 및 Message Box 호출 처리
    /// </summary>
    public class HtMessage
    {
        #region "-- 공통 --"
        /// <summary><para>대상 컨트롤의 Parent Element 정보</para>
        /// MessageControl.MessageControl_Loaded에서 Instance Object가 찾아진다.
        /// </summary>
        public static DependencyObject ParentObject = null;

        #endregion




        /// <summary>
        /// Debug Mode 일 때의 Debug 메시지 처리
        /// </summary>
        /// <param name="msg"></param>
        public static void DebugLog(string msg)
        {
            // Debug.WriteLine is compiled only when DEBUG is defined. "hh" is a 12-hour clock with
            // no AM/PM marker, and "ffff" gives ten-thousandths of a second.
            System.Diagnostics.Debug.WriteLine(string.Format("◈◈◈[HOMETAB {0}]{1}", DateTime.Now.ToString("hh:mm:ss.ffff"), msg));
        }

        /// <summary>
        /// Debug Mode 일 때의 Debug 메시지 처리
        /// </summary>
        /// <param name="msg"></param>
        public static void DebugLog(FrameworkElement sender, string msg)
        {
            // An element with an empty Name produces a line that starts with "::".
            System.Diagnostics.Debug.WriteLine(string.Format("◈◈◈[HOMETAB {0}]{1}::{2}", DateTime.Now.ToString("hh:mm:ss.ffff"), sender.Name, msg));
        }

        /// <summary>
        /// Debug Mode 일 때의 Debug 메시지 처리 
        /// (주로 Data Out-Going(조회)에 대한 정보 처리)
        /// </summary>
        /// <param name="title"></param>
        /// <param name="msg"></param>
        /// <remarks>
        /// [form.object.method] out-going parameters.
        /// </remarks>
        public static void DebugLog(string title, string msg)
        {
            // This routes through DebugLog(string), so the timestamp and HOMETAB prefix appear
            // twice on the line.
            DebugLog(string.Format("[HOMETAB {0}]{1}:{2}", DateTime.Now.ToString("hh:mm:ss.ffff"), title, msg));
        }

        public static void DebugMsg(string msg, bool messageBoxShow = false)
        {
            DebugLog(msg);
            if (messageBoxShow)
            {
                // Unlike the log line, the message box is shown in every build. It blocks until
                // the user dismisses it.
                System.Windows.MessageBox.Show(string.Format("### --- {0} --- ###", msg));
            }
        }

        public static void DebugMsgException(string msg)
        {
            // This only writes an "@@@" log line and never shows a message box.
            DebugLogException(msg);
        }

        /// <summary>
        /// DebugLog.
        /// </summary>
        /// <param name="msg"></param>
        public static void DebugLogException(string msg)
        {
            // The "@@@" prefix separates exception lines from the "◈◈◈" lines written by DebugLog.
            System.Diagnostics.Debug.WriteLine(string.Format("@@@ HOMETAB[{0}]{1}", DateTime.Now.ToString("hh:mm:ss.ffff"), msg));

        }

        /// <summary>
        /// Debug Mode 일 때의 Debug 메시지 처리
        /// </summary>
        /// <param name="className"></param>
        /// <param name="webSviceName"></param>
        public static void DebugLogWebSvcRequestTtm(string className, string webSviceName)
        {
            DebugLog(string.Format("[HOMETAB {0}]{1}.{2}.Server Request --- ###", DateTime.Now.ToString("hh:mm:ss.ffff"), className, webSviceName));
        }

        /// <summary>
        /// Debug Mode 일 때의 Debug 메시지 처리
        /// </summary>
        /// <param name="className"></param>
        /// <param name="webSviceName"></param>
        public static void DebugLogWebSvcResponseTtm(string className, string webSviceName)
        {
            DebugLog(string.Format("[HOMETAB {0}]{1}.{2}.Server Response --- ###", DateTime.Now.ToString("hh:mm:ss.ffff"), className, webSviceName));
        }


        /// <summary>
        /// 일반 정보 Type Message Box 호출
        /// </summary>
        /// <param name="text">Message Content</param>
        public static void MessageBoxInfo(string text)
        {
            // All four message boxes use the static ParentObject. That is whichever element was
            // recorded last, or null before any was recorded.
            JaldetroMessageBox.Show(ParentObject, Options.OnlyMessageBox,text, MessageBoxType.Information);
        }

        /// <summary>
        /// 경고 정보 Type Message Box 호출
        /// </summary>
        /// <param name="text">Message Content</param>
        public static void MessageBoxWarning(string text)
        {
            JaldetroMessageBox.Show(ParentObject, Options.OnlyMessageBox, text, MessageBoxType.Warning);
        }

        /// <summary>
        /// 오류 정보 Type Message Box 호출
        /// </summary>
        /// <param name="text">Message Content</param>
        public static void MessageBoxError(string text)
        {
            JaldetroMessageBox.Show(ParentObject, Options.OnlyMessageBox, text, MessageBoxType.Error);
        }

        /// <summary>
        /// 질의 확인 Type Message Box 호출
        /// </summary>
        /// <param name="text">Message Content</param>
        public static bool? MessageQuestion(string text)
        {
            // Returns the nullable result of the Yes/No box unchanged.
            return JaldetroMessageBox.Show(ParentObject, Options.YesNo, text, MessageBoxType.Question);
        }

    }
}
