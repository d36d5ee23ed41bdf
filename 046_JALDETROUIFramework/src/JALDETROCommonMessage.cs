using System;
using System.Windows;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// The views' common messages: a busy indicator (a LoadMaskWindow) over an element while work
    /// runs, and the message box for a failed call.
    /// </summary>
    public static class JALDETROCommonMessage
    {
        /// <summary>
        /// The work the indicator stands for; it names the indicator's text.
        /// </summary>
        public enum WorkType
        {
            Retrieve
        }

        /// <summary>
        /// Covers the element with the indicator, which has a stop button (LoadMaskWindow.isEnded).
        /// </summary>
        public static void ShowIndicator(FrameworkElement element)
        {
            LoadMaskWindow.currentRunningMask = LoadMaskWindow.CreateAsync(element);
        }

        /// <summary>
        /// Covers the element with the indicator and the work's text.
        /// </summary>
        public static void ShowIndicator(FrameworkElement element, WorkType type)
        {
            LoadMaskWindow.currentRunningMask = LoadMaskWindow.CreateAsync(element, "조회 중입니다. 잠시만 기다려 주십시오.");
        }

        /// <summary>
        /// Closes the indicator last shown, if any.
        /// </summary>
        public static void CloseIndicator()
        {
            LoadMaskWindow.CloseMask();
            LoadMaskWindow.currentRunningMask = null;
        }

        /// <summary>
        /// Shows what failed: a service's fault with its own text, anything else with its message.
        /// </summary>
        public static void ProcessException(Exception exception)
        {
            string message = exception is System.ServiceModel.FaultException
                ? exception.Message
                : "처리 중 오류가 발생하였습니다." + Environment.NewLine + exception.Message;
            JaldetroMessageBox.Show(Options.Alert, message, MessageBoxType.Error);
        }
    }
}
