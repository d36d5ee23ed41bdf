/*
 * Central helpers for debug output and user dialogs. The DebugLog methods write to the Debug
 * listeners by filling _logStr2 or _logStr1 with a title, a method name and the message. The
 * dialog methods pass to JaldetroMessageBox.Show with a fixed option set and box type, and Confirm
 * turns the dialog result into a bool. DebugMsg shows a dialog and also writes the message to the
 * debug log, while the DebugMsgException overloads only show a dialog.
 */
using System;
using System.Windows;
using System.Diagnostics;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCM.TLIB.Utility
{
    public static class MessageManager
    {
        /// <summary>
        /// Exception layout: the title in brackets, then the method name, the word Exception, a
        /// blank line and the message. For example, title "X", method "Load" and message "boom"
        /// give "[X]Load Exception\n\nboom".
        /// </summary>
        private static string _logStr1 = "[{0}]{1} Exception\n\n{2}";
        /// <summary>
        /// Joins the title and the method name, then "::" and the message. DebugLog(msg) passes
        /// empty strings for both, so it writes "::msg".
        /// </summary>
        private static string _logStr2 = "{0}{1}::{2}";

        // JaldetroMessageBox 를 사용하는 버전
        #region ** Debug Log **

        public static void DebugLog(string msg)
        {
            Debug.WriteLine(string.Format(_logStr2, "", "", msg));
        }

        public static void DebugLog(string presentMethodName, string msg)
        {
            Debug.WriteLine(string.Format(_logStr2, "", presentMethodName, msg));
        }

        public static void DebugLog(string presentMethodName, string title, string msg)
        {
            Debug.WriteLine(string.Format(_logStr2, title, presentMethodName, msg));
        }

        public static void DebugLogException(string presentMethodName, string msg)
        {
            string title = "테스트";
            Debug.WriteLine(string.Format(_logStr1, title, presentMethodName, msg));
        }

        public static void DebugLogException(string msg)
        {
            string title = "테스트";
            Debug.WriteLine(string.Format(_logStr1, title, "", msg));
        }

        public static void DebugLogWebSvcRequestTtm(string msg)
        {
            Debug.WriteLine(string.Format("### --- [Server Request : {0}] --- ###", msg, DateTime.Now.ToString("hh:mm:ss.ffff")));
        }

        public static void DebugLogWebSvcResponseTtm(string msg)
        {
            Debug.WriteLine(string.Format("### --- [Server Response : {0}] --- ###", msg, DateTime.Now.ToString("hh:mm:ss.ffff")));
        }

        #endregion

        #region ** Normal Message Boxes **

        public static void Alert(DependencyObject parent, string msg)
        {
            JaldetroMessageBox.Show(parent, Options.None, msg, MessageBoxType.Information);
        }

        public static void Warning(DependencyObject parent, string msg)
        {
            JaldetroMessageBox.Show(parent, Options.None, msg, MessageBoxType.Warning);
        }

        public static void Error(DependencyObject parent, string msg)
        {
            JaldetroMessageBox.Show(parent, Options.None, msg, MessageBoxType.Error);
        }

        public static bool Confirm(DependencyObject parent, string msg)
        {
            // Convert.ToBoolean is applied to whatever Show returns for the Yes/No dialog, and
            // that converted value is what the caller gets.
            return Convert.ToBoolean(JaldetroMessageBox.Show(parent, Options.YesNo, msg, MessageBoxType.Question));
        }

        #endregion

        public static void DebugMsg(DependencyObject parent, string msg)
        {
            string title = "DEBUG ";

            // The dialog text uses _logStr2 with the title "DEBUG " and no method name, so it
            // reads "DEBUG ::" followed by the message.
            JaldetroMessageBox.Show(parent, Options.None, string.Format(_logStr2, title, "", msg));

            // The log line carries no title, so it is just "::" plus the message.
            DebugLog(msg);
        }

        public static void DebugMsgException(DependencyObject parent, string msg)
        {
            string title = "DEBUG ";

            JaldetroMessageBox.Show(parent, Options.None, string.Format(_logStr1, title, "", msg));
        }

        public static void DebugMsgException(DependencyObject parent, string presentMethodName, string msg)
        {
            string title = "테스트";

            JaldetroMessageBox.Show(parent, Options.None, string.Format(_logStr1, title, presentMethodName, msg));
        }
    }
}
