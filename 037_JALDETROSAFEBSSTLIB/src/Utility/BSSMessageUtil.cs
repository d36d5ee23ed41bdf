using JALDETRO.UIFramework.UI.Controls;
using System.Windows;

namespace JALDETRO.SAFE.BSS.TLIB.Utility
{
    /// <summary>
    /// Static helpers that show one-button validation messages.
    /// </summary>
    public class BSSMessageUtil
    {
        /// <summary>
        /// 
        /// MessageBox 를 Call 해주는 함수
        /// </summary>
        /// <param name="msgType">[INPUT_MESSAGE: 항목을 입력하십시요,  INVALIDE_FORMAT_MESSAGE: 항목을 확인하십시요]</param>
        public static void ShowMessageBox(string param, MessageType msgType = MessageType.INPUT_MESSAGE)
        {
            ShowMessageBox((DependencyObject)null, param, msgType);
        }

        /// <summary>
        /// 
        /// MessageBox 를 Call 해주는 함수
        /// </summary>
        /// <param name="parentObj"></param>
        /// <param name="msgType">[INPUT_MESSAGE: 항목을 입력하십시요,  INVALIDE_FORMAT_MESSAGE: 항목을 확인하십시요]</param>
        public static void ShowMessageBox(DependencyObject parentObj, string param, MessageType msgType = MessageType.INPUT_MESSAGE)
        {
            // Any other msgType returns without showing anything, so the default branch below is
            // never reached.
            if (msgType != MessageType.INPUT_MESSAGE
                && msgType != MessageType.INVALIDE_FORMAT_MESSAGE)
            {
                return;
            }

            // The message uses the particle "을" whatever the param word is.
            string message = string.Format("{0}을 입력하세요.", param);
            switch (msgType)
            {
                case MessageType.INPUT_MESSAGE:
                    message = string.Format("{0}을 입력하세요.", param);
                    break;
                case MessageType.INVALIDE_FORMAT_MESSAGE:
                    message = string.Format("{0}의 형식 오류입니다. 재입력 하세요.", param);
                    break;
                default:
                    message = param;
                    break;
            }

            JaldetroMessageBox.Show(parentObj, Options.OK, message);
        }


        /// <summary>
        /// 
        /// MessageBox 를 Call 해주는 함수
        /// </summary>
        /// <param name="msgType">[FROMDATE_OVER_TODATE:(fromDate)은 (toDate)보다 크거나 같아야 합니다]</param>
        public static void ShowMessageBox(string fromDate, string toDate, MessageType msgType = MessageType.FROMDATE_OVER_TODATE)
        {
            ShowMessageBox(null, fromDate, toDate, msgType);
        }

        /// <summary>
        /// 
        /// MessageBox 를 Call 해주는 함수
        /// </summary>
        /// <param name="parentObj"></param>
        /// <param name="msgType">[FROMDATE_OVER_TODATE:(fromDate)은 (toDate)보다 크거나 같아야 합니다]</param>
        public static void ShowMessageBox(DependencyObject parentObj, string fromDate, string toDate, MessageType msgType = MessageType.FROMDATE_OVER_TODATE)
        {
            if (msgType != MessageType.FROMDATE_OVER_TODATE)
            {
                return;
            }

            string message = "";

            if (msgType == MessageType.FROMDATE_OVER_TODATE)
            {
                // toDate is written first, so the message reads as: toDate must be greater than or
                // equal to fromDate.
                message = string.Format("{0}은 {1}보다 크거나 같아야 합니다.", toDate, fromDate);
            }

            JaldetroMessageBox.Show(parentObj, Options.OK, message);
        }
    }
}
