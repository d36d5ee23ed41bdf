/*
 * Checks the byte length of up to six text boxes on a notice or VOC entry form. A box passed as
 * null is skipped. The boxes are checked in parameter order. The first box over its limit shows an
 * error dialog through ControlHelper.MessageBoxError, and the method returns false without
 * checking the rest. Each non-null box reached is also stored in a static field, so those fields
 * hold the boxes from the latest call.
 */
using JALDETRO.UIFramework.UI;
using JALDETRO.UIFramework.UI.Controls;
using System.Windows;

namespace JALDETRO.SAFE.BCM.TLIB.Utility
{
    public static class NotibodVocUtils
    {

        private static JALDETROTextBox _txtTitle;
        private static JALDETROTextBox _txtContent;
        private static JALDETROTextBox _txtCopeClause1;
        private static JALDETROTextBox _txtCopeClause2;
        private static JALDETROTextBox _txtCopeClause3;
        private static JALDETROTextBox _txtVocReplySatisftnRsnContent;

        public static bool IsNotibodVocValidInput(DependencyObject parent
                                                 , JALDETROTextBox txtTitle
                                                 , JALDETROTextBox txtContent
                                                 , JALDETROTextBox txtCopeClause1
                                                 , JALDETROTextBox txtCopeClause2
                                                 , JALDETROTextBox txtCopeClause3
                                                 , JALDETROTextBox txtVocReplySatisftnRsnContent
        )
        {
            // The same counter is reused for every box, and it only matters inside the branch that
            // just set it.
            int byteCnt = 0;

            if (txtTitle != null)
            {
                _txtTitle = txtTitle;
                // The limit counts bytes, not characters. The text is turned into an array by
                // Util.GetStringToByte, and that array's length is compared, so a string's size
                // depends on how many bytes each character takes.
                byteCnt = Util.GetStringToByte(_txtTitle.Text).Length;
                // The test is strictly greater than. Exactly 100 bytes passes, and 101 fails.
                if (byteCnt > ResourceStrings.TITLE_MAX_BYTE)
                {
                    ControlHelper.MessageBoxError(parent, string.Format("제목이 너무 깁니다.(현재: {0} byte, 최대값: {1} byte)", byteCnt, ResourceStrings.TITLE_MAX_BYTE));
                    return false;
                }
            }

            if (txtContent != null)
            {
                _txtContent = txtContent;
                byteCnt = Util.GetStringToByte(_txtContent.Text).Length;
                // The content box and all three cope clauses share CONTENT_MAX_BYTE, which is 4000
                // bytes.
                if (byteCnt > ResourceStrings.CONTENT_MAX_BYTE)
                {
                    ControlHelper.MessageBoxError(parent, string.Format("내용이 너무 깁니다.(현재: {0} byte, 최대값: {1} byte)", byteCnt, ResourceStrings.CONTENT_MAX_BYTE));
                    return false;
                }
            }

            if (txtCopeClause1 != null)
            {
                _txtCopeClause1 = txtCopeClause1;
                byteCnt = Util.GetStringToByte(_txtCopeClause1.Text).Length;
                if (byteCnt > ResourceStrings.CONTENT_MAX_BYTE)
                {
                    ControlHelper.MessageBoxError(parent, string.Format("조치사항1의 내용이 깁니다. 조치사항을 추가등록하시기 바랍니다.(현재: {0} byte, 최대값: {1} byte)", byteCnt, ResourceStrings.CONTENT_MAX_BYTE));
                    return false;
                }
            }

            if (txtCopeClause2 != null)
            {
                _txtCopeClause2 = txtCopeClause2;
                byteCnt = Util.GetStringToByte(_txtCopeClause2.Text).Length;
                if (byteCnt > ResourceStrings.CONTENT_MAX_BYTE)
                {
                    ControlHelper.MessageBoxError(parent, string.Format("조치사항2의 내용이 너무 깁니다. 조치사항을 추가등록하시기 바랍니다.(현재: {0} byte, 최대값: {1} byte)", byteCnt, ResourceStrings.CONTENT_MAX_BYTE));
                    return false;
                }
            }

            if (txtCopeClause3 != null)
            {
                _txtCopeClause3 = txtCopeClause3;
                byteCnt = Util.GetStringToByte(_txtCopeClause3.Text).Length;
                if (byteCnt > ResourceStrings.CONTENT_MAX_BYTE)
                {
                    ControlHelper.MessageBoxError(parent, string.Format("조치사항3의 내용이 깁니다.(현재: {0} byte, 최대값: {1} byte)", byteCnt, ResourceStrings.CONTENT_MAX_BYTE));
                    return false;
                }
            }

            if (txtVocReplySatisftnRsnContent != null)
            {
                _txtVocReplySatisftnRsnContent = txtVocReplySatisftnRsnContent;
                byteCnt = Util.GetStringToByte(_txtVocReplySatisftnRsnContent.Text).Length;
                // The satisfaction-reason text uses a literal 300-byte limit instead of a
                // ResourceStrings constant. The error message repeats that same 300, so a change
                // here must touch both places.
                if (byteCnt > 300)
                {
                    ControlHelper.MessageBoxError(parent, string.Format("만족도평가내용이 너무 깁니다.(현재: {0} byte, 최대값: {1} byte)", byteCnt, 300));
                    return false;
                }
            }
            
            // Reached only when every non-null box is within its limit. A call with all boxes null
            // also returns true.
            return true;
        }
    }
}
