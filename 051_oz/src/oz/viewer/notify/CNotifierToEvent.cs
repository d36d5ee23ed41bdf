/*
 * Passes viewer notifications to the hosting report control, either by firing the command right
 * away or by posting it through the main frame's message queue. The shorter OZNotify overloads
 * only supply false for the force-post and direct-job flags. The four-argument version copies the
 * arguments into an array and picks the route.
 */
using System;
using oz.viewer.util;
using oz.main;

namespace oz.viewer.notify
{
    class CNotifierToEvent
    {
        // 이벤트 상수
        public const String PostCommand = "OZPostCommand";		// event post type 참조
        public const String PrintCommand = "OZPrintCommand";	// event print type 참조
        public const String ExportCommand = "OZExportCommand";	// event export type 참조
        public const String ProgressCommand = "OZProgressCommand";
        public const String ErrorCommand = "OZErrorCommand";
        public const String Command = "OZCommand";
        public const String ExitCommand = "OZExitCommand";
        public const String MailCommand = "OZMailCommand";
        public const String UserActionCommand = "OZUserActionCommand";
        public const String LinkCommand = "OZLinkCommand";
        public const String BankBookPrintCommand = "OZBankBookPrintCommand";
        public const String PageChangeCommand = "OZPageChangeCommand";
        public const String PageBindCommand = "OZPageBindCommand";
        public const String ReportChangeCommand = "OZReportChangeCommand";
        public const String UserEvent = "OZUserEvent";
        public const String ExportMemoryStreamCallBack = "OZExportMemoryStreamCallBack";
        public const String EFormInputEventCommand = "OZEFormInputEventCommand";

        /// <summary>
        /// Step codes whose values are not in declaration order: MAKE is 2 and DATA is 3.
        /// </summary>
        public const int STEP_CHECK_OPT = 0;
        public const int STEP_FORM = 1;
        public const int STEP_DATA = 3;
        public const int STEP_MAKE = 2;
        public const int STEP_BIND = 4;

        public const int STATE_ERROR = 0;
        public const int STATE_START = 1;
        public const int STATE_COMPLETE = 2;

        /// <summary>
        /// While this is null, every OZNotify call returns without doing anything.
        /// </summary>
        private OZReportControl m_oleControl = null;

        //////////////////////////////////////////////////////////////////////
        // 생성 / 소멸자
        //////////////////////////////////////////////////////////////////////
        public CNotifierToEvent(OZReportControl oleControl)
        {
            m_oleControl = oleControl;
        }

        // Function : Process OZNotify
        public void OZNotify(string strFunction, OZList<string> pArgs)
        {
            OZNotify(strFunction, pArgs, false);
        }

        // Function : Process OZNotify
        public void OZNotify(string strFunction, OZList<string> pArgs, bool bForcePost)
        {
            OZNotify(strFunction, pArgs, bForcePost, false);
        }

        // Function : Process OZNotify
        public void OZNotify(string strFunction, OZList<string> script, bool bForcePost, bool bDirectJob)
        {
            if (m_oleControl == null) return;
            OZArray<string> pArgs = new OZArray<string>();
            pArgs.Copy(script);
            // The control is cast to OZReportSilverlight through object, so a control of any other
            // type makes the cast throw.
            OZReportSilverlight oleControl = (OZReportSilverlight)(object)m_oleControl;
            if (oleControl.getMainFrame() != null){
                // Posting is considered only when a main frame exists and either bForcePost is set
                // or the arguments begin with "4" then "2"; bDirectJob fires such a call at once
                // instead, but only when posting was not forced.
                if ( bForcePost || 
                    (script.GetSize() > 0 &&
                     script.GetAt(0).Equals("4") &&
                     script.GetAt(1).Equals("2")) ) { 
                     if (bDirectJob && !bForcePost) {
                        oleControl.FireOZCommand(strFunction, pArgs);
                     } else {
                        oleControl.getMainFrame().PostMessage_Flash(1127, strFunction, pArgs);
                     }
                     return;
                }
            }
            // Without a main frame, or for any other arguments, the command is fired directly.
            oleControl.FireOZCommand(strFunction, pArgs);
        }
    }
}
