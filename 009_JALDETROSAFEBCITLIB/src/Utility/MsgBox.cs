/*
 * Shows standard Korean prompts through JaldetroMessageBox, filling in the caller's field or job
 * name. Messages about a named field first attach the particle that fits the last syllable of that
 * name.
 */
using JALDETRO.UIFramework.UI.Controls;
using System.Windows;

namespace JALDETRO.SAFE.BCI.TLIB.Utility
{
    public class MsgBox
    {
        public static void Missing(DependencyObject parent, string fieldName)
        {
            JaldetroMessageBox.Show(parent, Options.OK, string.Format("{0} 입력하십시오.", GetHangulNounHavingJosa(fieldName, "을", "를")));
        }

        public static void SelectPlease(DependencyObject parent, string jobName)
        {
            JaldetroMessageBox.Show(parent, Options.OK, string.Format("{0}하고자 하는 건을 선택하십시오.", jobName));
        }

        public static bool DoReally(DependencyObject parent, string jobName)
        {
            bool? result = JaldetroMessageBox.Show(parent, Options.OKCancel, string.Format("정말로 {0}하시겠습니까?", jobName));

            // Only an explicit true from the OK/Cancel box counts as confirmation; false and null
            // both give false.
            return result == true;
        }

        public static void NotBusinessDay(DependencyObject parent, string dateFieldName)
        {
            JaldetroMessageBox.Show(parent, Options.OK, string.Format("{0} 영업일이 아닙니다.", GetHangulNounHavingJosa(dateFieldName, "이", "가")));
        }

        public static void FutureDateError(DependencyObject parent, string dateFieldName)
        {
            JaldetroMessageBox.Show(parent, Options.OK, string.Format("{0} 미래일 수 없습니다.", GetHangulNounHavingJosa(dateFieldName, "은", "는")));
        }

        public static void PastDateError(DependencyObject parent, string dateFieldName)
        {
            JaldetroMessageBox.Show(parent, Options.OK, string.Format("{0} 과거일 수 없습니다.", GetHangulNounHavingJosa(dateFieldName, "은", "는")));
        }

        public static string GetHangulNounHavingJosa(string hangulNoun, string firstValue, string secondValue)
        {
            // An empty name fails here, because it reads index -1.
            ushort unicodeIndex = hangulNoun[hangulNoun.Length - 1];

            if (unicodeIndex < 0xAC00 || unicodeIndex > 0xD7A3)
                return hangulNoun + secondValue;

            // Inside the Hangul syllable block, (code - 0xAC00) % 28 is the final-consonant index.
            // A value above zero means the syllable ends in a consonant and takes firstValue, so
            // "결제일" gets "을" and "일자" gets "를". A name ending in a non-Hangul character takes
            // secondValue.
            string josa = (((unicodeIndex - 0xAC00) % 28) > 0) ? firstValue : secondValue;

            return hangulNoun + josa;
        }
    }
}
