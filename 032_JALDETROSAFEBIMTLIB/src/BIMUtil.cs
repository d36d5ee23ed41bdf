/*
 * Static helpers for screens built on the JALDETRO controls: one resizes the visible grid columns
 * to their content, one checks a text box and sets or clears its validation error, three check a
 * radio button inside a search group panel, and two reshape strings. The string overload of
 * RadioGroupSelectIndex looks at the panel's first child and at the form of the value, then hands
 * off to RadioGroupSelectTag or to the integer overload. No state is kept between calls.
 */
using System;
using System.Linq;
using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Multilingual;
using Cylerel.Controls.Validation;
using Infragistics.Windows.Editors;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using System.ServiceModel;
using JALDETRO.UIFramework.Infrastructure;
using JALDETRO.UIFramework.Communication;
using System.Text.RegularExpressions;
using JALDETRO.UIFramework.UI;
using System.Windows.Controls;

namespace JALDETRO.SAFE.BIM.TLIB
{
    public static class BIMUtil
    {
        /// <summary>
        /// 그리드 자동크기 조정(추가 폭)
        /// 양 쪽 공백이 너무 없어 추가
        /// </summary>
        /// <param name="grid"></param>
        public static void GridAutoSizeExtend(JALDETRODataGrid grid)
        {
            #region
            if (grid.AutoFit == true)
            {
                grid.AutoFit = false;
            }

            // The layout is brought up to date first so the records in view exist when
            // CalculateAutoSizeExtent measures them.
            grid.UpdateLayout();

            //전체그리드
            foreach (Field field in grid.FieldLayouts[0].Fields)
            {
                // 그려지지 않은 컬럼은 제외
                if (field.Visibility != System.Windows.Visibility.Visible)
                {
                    continue;
                }

                var desiredWidth = 0.0;

                // Every size source is measured (FieldAutoSizeOptions.All), but only over the
                // records currently in view, so rows scrolled out of view do not widen a column.
                desiredWidth = field.CalculateAutoSizeExtent(FieldAutoSizeOptions.All, FieldAutoSizeScope.RecordsInView);

                var fieldLength = new FieldLength(desiredWidth, FieldLengthUnitType.Pixel);

                field.Width = fieldLength;
            }

            grid.UpdateLayout(); 
            #endregion
        }
        
        /// <summary>
        /// 영문/숫자만 체크
        /// </summary>
        /// <param name="textBoxNm"></param>
        /// <returns></returns>
        public static bool OregexKorean(Object textBoxNm)
        {
            #region

            // Any other kind of object returns false and keeps its validation state unchanged.
            if (!(textBoxNm is JALDETROTextBox) && !(textBoxNm is JALDETROMaskedTextBox))
            {
                return false;
            }

            //텍스트값
            string textValue = string.Empty;            
            if (textBoxNm is JALDETROTextBox)
            {
                textValue = (textBoxNm as JALDETROTextBox).Text;
            }
            else if (textBoxNm is JALDETROMaskedTextBox)
            {
                textValue = (textBoxNm as JALDETROMaskedTextBox).Text;
            }


            // IsMatch succeeds only if every character is a letter, digit or dot. "a가" fails, and
            // so does empty text.
            var englishRegex = new Regex(@"^([a-zA-Z]|[0-9]|[\.])+\z", RegexOptions.IgnoreCase);

            // The old error is cleared before the test, so a control that now passes ends up with
            // no error, and one that fails shows only the new message.
            ValidationManager.ResetArtificialValidationError(textBoxNm as FrameworkElement);

            //영문/숫자 만
            if (!englishRegex.IsMatch(textValue))
            {
                ValidationManager.SetArtificialValidationError(textBoxNm as FrameworkElement, string.Format(JALDETRO.UIFramework.Multilingual.Properties.Resources.XBIM0027, " 영문 또는 숫자"));

                return false;
            }
            else
            {
                return true;
            }            
            #endregion
        }

        /// <summary>
        /// 라디오 그룹 체크
        /// </summary>
        /// <param name="group">그룹</param>
        /// <param name="idx">체크번호</param>
        public static int? RadioGroupSelectIndex(JALDETROSearchGroupPanel group, int idx)
        {
            // i counts only JALDETRORadioButton children, so other controls in the panel do not
            // shift the index. For children [label, radio, radio] and idx 1, the label is skipped,
            // the first radio (i 0) is unchecked and the second (i 1) is checked, and the method
            // returns 1.
            int i = 0;
            int? ret = null;
            foreach (FrameworkElement item in group.Children)
            {
                if (item is JALDETRORadioButton)
                {
                    // i is compared before it is incremented. Buttons before the match are
                    // unchecked, and the loop stops at the match, so later buttons keep their
                    // state.
                    if (idx == i++)
                    {
                        (item as JALDETRORadioButton).IsChecked = true;
                        ret = idx;
                        break;
                    }
                    else (item as JALDETRORadioButton).IsChecked = false;
                }
            }
            // Null means no radio button sits at position idx, for example idx -1 or an idx at or
            // past the button count. In that case every radio button has been unchecked.
            return ret;
        }

        /// <summary>
        /// 라디오 그룹 체크
        /// </summary>
        /// <param name="group">그룹</param>
        /// <param name="strValue">체크값</param>
        public static int? RadioGroupSelectIndex(JALDETROSearchGroupPanel group, string strValue)
        {
            int? ret = null;
            int idx = -1;
            // Only the first child picks the mode. If it is a radio button with a Tag, strValue is
            // matched against the tags. Otherwise strValue is read as a 1-based number or as Y/N.
            if (group.Children[0] is JALDETRORadioButton && (group.Children[0] as JALDETRORadioButton).Tag != null)
                ret = RadioGroupSelectTag(group, strValue);
            else if (int.TryParse(strValue.Trim(), out idx))
            {
                // The number in the value is 1-based: "2" becomes index 1, the second radio
                // button.
                idx = idx - 1;
                ret = RadioGroupSelectIndex(group, idx);
            }
            else if (strValue.ToUpper().Trim() == "Y" || strValue.ToUpper() == "N")
            {
                // Y selects the first radio button and N the second.
                switch (strValue.ToUpper())
                {
                    case "Y":
                        idx = 0;
                        break;
                    case "N":
                        idx = 1;
                        break;
                    default:
                        idx = -1;
                        break;
                }
                ret = RadioGroupSelectIndex(group, idx);
            }
            else
            {
                // Text that is not recognised passes -1, which unchecks every radio button and
                // returns null.
                idx = -1;
                ret = RadioGroupSelectIndex(group, idx);
            }
            // The tag path returns a 1-based position, while the index paths return the 0-based
            // index.
            return ret;
        }

        /// <summary>
        /// 라디오 그룹 체크
        /// </summary>
        /// <param name="group">그룹</param>
        /// <param name="strValue">체크태그</param>
        public static int? RadioGroupSelectTag(JALDETROSearchGroupPanel group, string strValue)
        {
            int i = 0;
            int? ret = null;
            foreach (FrameworkElement item in group.Children)
            {
                // Only radio buttons with a non-null Tag are counted. i is incremented before the
                // comparison, so the first tagged button is position 1.
                if (item is JALDETRORadioButton && (item as JALDETRORadioButton).Tag != null)
                {
                    i++;
                    // Each Tag is compared through ToString using exact, case-sensitive string
                    // equality.
                    if (strValue == (item as JALDETRORadioButton).Tag.ToString())
                    {
                        (item as JALDETRORadioButton).IsChecked = true;
                        ret = i;
                        break;
                    }
                    else (item as JALDETRORadioButton).IsChecked = false;
                }
            }
            return ret;
        }

        /// <summary>
        /// 변환용 문자열 리턴
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        public static string EditConvString(string strValue)
        {
            // Commas are removed first, so "1,234" gives "1234". A value that is empty after
            // removal, such as "" or ",", becomes "0".
            strValue = strValue.Replace(",", "");
            string val = "";
            if (string.IsNullOrEmpty(strValue))
            {
                val = "0";
            }
            else
            {
                val = strValue;
            }
            return val;
        }

        /// <summary>
        /// 년+월+일 문자열 리턴
        /// </summary>
        /// <param name="strDate"></param>
        /// <param name="intMonth"></param>
        /// <param name="strDay"></param>
        /// <returns></returns>
        public static string DateMonthDayConvString(string strDate, int intMonth, string strDay)
        {
            strDate = strDate.Replace("-", "");
            Int32 intYear = 0;
            string strMonth = "";
            int intMonth2 = 0;
            string strRet = "";
            // After hyphens are removed, the year is read from zero-based positions 1 to 4 and the
            // month from positions 5 and 6. The first character is therefore skipped, and the
            // string needs at least seven characters. Convert.ToInt16 throws on text that is not a
            // number.
            intYear = Convert.ToInt16(strDate.Substring(1, 4));
            intMonth2 = Convert.ToInt16(strDate.Substring(5, 2));
            intMonth2 = intMonth2 + intMonth;
            // Only one year wrap is applied. For a valid month and an offset from -12 to 12 this
            // keeps the month in 1 to 12; for example, month 11 with offset 3 gives 14, so the
            // year goes up by one and the month becomes 2.
            if (intMonth2 < 1)
            {
                intYear = intYear - 1;
                intMonth2 = intMonth2 + 12;
            }
            else if (intMonth2 > 12)
            {
                intYear = intYear + 1;
                intMonth2 = intMonth2 - 12;
            }

            strMonth = Convert.ToString(intMonth2);
            // A one-digit month is zero-padded, so 2 becomes "02". strDay is appended as given,
            // which gives year, two-digit month, then day.
            if (strMonth.Length == 1)
            {
                strMonth = "0" + strMonth;
            }

            strRet = Convert.ToString(intYear) + strMonth + strDay;

            return strRet;
        }
    }
}
