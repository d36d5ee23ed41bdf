/*
 * Validates WPF input controls and related values, returning true or false. When a label is given,
 * it also shows a message box naming the field. When isFocus is set, it moves focus to the
 * offending control. IsValidControl dispatches on the control's runtime type and applies a
 * required check, plus, for the two text-box types, a length check through CheckMaxLength.
 * Failures go through ShowRequireMessageAndFocus and SetFocus. IsValidFromToDate checks presence
 * and order of a date pair, IsValidDate parses an exact format, and IsValidFileName checks
 * extension, spaces and byte length.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using JALDETRO.UIFramework.UI.Controls;
using JALDETRO.UIFramework.Multilingual.Properties;
using System.IO;

namespace JALDETRO.SAFE.BDA.TLIB
{
    public class BDAValidUtil
    {
        /// <summary>
        /// Message of the exception IsValidControl throws for a control type it has no branch for.
        /// </summary>
        const string MSG_NOT_SUPPORT_CONTROL_TYPE = "BDAValidUtil.IsValidControl()에서 지원하지 않는 컨트롤 타입입니다.";


        /// <summary>
        /// Selects how CheckMaxLength measures text: Never skips the check, Byte counts with
        /// BDACommonUtil.GetByteLength, and Character uses the string length.
        /// </summary>
        public enum LengthCheck
        {
            Never,
            Byte,
            Character,
        }

        /// <summary>
        /// Returns true when the check is off or maxLength is below 1, so the default maxLength of
        /// -1 disables it. Example: Character with maxLength 5 and text "abcdef" gives 6 &gt; 5, so
        /// the result is false. Text of exactly 5 characters passes.
        /// </summary>
        private static bool CheckMaxLength(DependencyObject parent, string text, LengthCheck lengthCheck, int maxLength, string label)
        {
            if (lengthCheck == LengthCheck.Never || maxLength < 1)
            {
                return true;
            }

            // An undefined LengthCheck value leaves -1 here, which never exceeds a maxLength of at
            // least 1, so the text passes.
            int checkLength = -1;

            if (lengthCheck == LengthCheck.Byte)
            {
                checkLength = BDACommonUtil.GetByteLength(text);
            }
            else if (lengthCheck == LengthCheck.Character)
            {
                checkLength = (text == null) ? 0 : text.Length;
            }

            if (checkLength > maxLength)
            {
                // A null, empty or whitespace-only label suppresses the message, but the result is
                // still false.
                if (!string.IsNullOrWhiteSpace(label))
                {
                    if (lengthCheck == LengthCheck.Byte)
                    {
                        JaldetroMessageBox.Show(parent, Options.OK, string.Format(Resources.BZSP0184, label, maxLength), MessageBoxType.DefaultMessage); // [%2]byte 이내로 임력해 주십시오.
                    }
                    else if (lengthCheck == LengthCheck.Character)
                    {
                        JaldetroMessageBox.Show(parent, Options.OK, string.Format(Resources.BZSP0196, label, maxLength), MessageBoxType.DefaultMessage); // [%2]자 이내로 임력해 주십시오.
                    }                    
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Does nothing for disabled controls or controls whose IsReadOnly property, looked up by
        /// reflection on any type, reads true. Convert.ToBoolean turns a null value into false.
        /// </summary>
        private static void SetFocus(FrameworkElement control)
        {
            if (control.IsEnabled)
            {
                System.Reflection.PropertyInfo pInfo = control.GetType().GetProperty("IsReadOnly");
                if (pInfo != null)
                {
                    if( Convert.ToBoolean( pInfo.GetValue( control, null)) )
                    {
                        return;
                    }
                }

                control.Focus();
                // Combo boxes also open their drop-down so the user sees the choices right away.
                if (control is JALDETROComboBox)
                {
                    (control as JALDETROComboBox).IsDropDownOpen = true;
                }
            }
        }

        /// <summary>
        /// With isBothRequired, a missing date fails first. Focus goes to toDate when only fromDate
        /// is set, and otherwise to fromDate, including when both are empty. The order check then
        /// fails only when the from date is later than the to date; equal dates pass.
        /// </summary>
        public static bool IsValidFromToDate(DependencyObject parent, JALDETRODateTimePicker fromDate, JALDETRODateTimePicker toDate, string label = "", bool isFocus = true, bool isBothRequired = true)
        {
            if (isBothRequired)
            {
                if (!fromDate.DateValue.HasValue || !toDate.DateValue.HasValue)
                {
                    if (!string.IsNullOrEmpty(label))
                    {
                        JaldetroMessageBox.Show(parent, Options.OK, string.Format(Resources.BZSP0199, label), MessageBoxType.DefaultMessage); // 조회 [] 을(를) 확인하십시오.
                    }

                    if (fromDate.DateValue.HasValue)
                    {
                        if (isFocus)
                        {
                            SetFocus(toDate);
                        }                        
                    }
                    else
                    {
                        if (isFocus)
                        {
                            SetFocus(fromDate);
                        }
                    }

                    return false;
                }
            }

            // When isBothRequired is false and either date is empty, the order check is skipped
            // and the pair is valid.
            if (fromDate.DateValue.HasValue && toDate.DateValue.HasValue)
            {     
                // 일자범위 체크, "Compare(date1, date2) date1과 date2가 같으면 0을, date1이 date2보다 크면 양수를, date1이 date2보다 작으면 음수를 반환".
                if (DateTime.Compare(fromDate.DateValue.Value, toDate.DateValue.Value) > 0)
                {
                    // Focus here sits inside the label check, so an empty label returns false
                    // without moving focus even when isFocus is true.
                    if (!string.IsNullOrEmpty(label))
                    {
                        JaldetroMessageBox.Show(parent, Options.OK, string.Format(Resources.BZSP0042, label), MessageBoxType.DefaultMessage); // [] 시작일자 확인요망!
                        if (isFocus)
                        {
                            SetFocus(fromDate);
                        }
                    }                    

                    return false;
                }              
            }

            return true;
        }

        /// <summary>
        /// Parses with the current culture and requires the whole string to match the format.
        /// Example with the default format: eight digits pass only if they form a real calendar
        /// day, while separators, extra characters or a null string give false.
        /// </summary>
        public static bool IsValidDate(DependencyObject parent, string dateString, string dateFormat = "yyyyMMdd")
        {
            DateTime date;
            return DateTime.TryParseExact(dateString, dateFormat, null, System.Globalization.DateTimeStyles.None, out date);
        }

        /// <summary>
        /// Runs three checks in order and stops at the first failure with an error box. The
        /// extension is taken without its dot and lowercased, so "a.TXT" is looked up as "txt". A
        /// path with no extension is looked up as an empty string.
        /// </summary>
        public static bool IsValidFileName(DependencyObject parent, string fullFilePath)
        {
            // 확장자 검증
            string extension = Path.GetExtension(fullFilePath).Replace(".", string.Empty);
            if (!BDAConstant.ENABLED_FILE_EXTENSION_ARRAY.Contains(extension.ToLower()))
            {
                JaldetroMessageBox.Show(parent, Options.OK, string.Format(Resources.BZSP0188, extension), MessageBoxType.Error); // 파일명에 [%1] 확장자를 사용할 수 없습니다. 확장자가 제대로 되었는지 확인하십시오.
                return false;
            }

            // 파일명 검증
            string fileName = Path.GetFileName(fullFilePath);

            // 공백 문자 체크
            if (fileName.Contains(' '))
            {
                JaldetroMessageBox.Show(parent, Options.OK, Resources.BZSP0187, MessageBoxType.Error); // 파일명에 공백을 사용할 수 없습니다. 파일명에 공백이 있는지 확인하십시오.
                return false;
            }

            // 바이트 수 검증
            int byteLength = BDACommonUtil.GetByteLength(fileName);
            // The limit applies to the file name without its directory; a name of exactly 82 bytes
            // passes.
            int maxByteLength = 82;

            if (byteLength > maxByteLength)
            {
                // Reuses the byte-length message with the file name as its first argument.
                JaldetroMessageBox.Show(parent, Options.OK, string.Format(Resources.BZSP0184, fileName, maxByteLength), MessageBoxType.Error); // [%1] 파일명은 [%2]바이트를 초과할 수 없습니다.
                return false;
            }

            return true;
        }

        /// <summary>
        /// 컨트롤의 유효성을 검증 한다.
        /// </summary>
        public static bool IsValidControl(DependencyObject parent, FrameworkElement control, bool isRequired, string label = "", bool isFocus = true,
            LengthCheck lengthCheck = LengthCheck.Never, int maxLength = -1)
        {
            // The first matching branch wins, so a type deriving from an earlier-listed type is
            // checked by that earlier branch. Only the two text-box branches apply maxLength;
            // every other branch checks the required rule only and passes when isRequired is
            // false.
            if (control is JALDETROTextBox)
            {
                JALDETROTextBox ctrl = control as JALDETROTextBox;

                if (isRequired)
                {
                    // Null or empty text fails, but whitespace-only text passes the required
                    // check.
                    if (string.IsNullOrEmpty(ctrl.Text))
                    {
                        ShowRequireMessageAndFocus(parent, control, label, isFocus);
                        return false;
                    }
                }

                if (!CheckMaxLength(parent, ctrl.Text, lengthCheck, maxLength, label))
                {
                    if (isFocus)
                    {
                        SetFocus(control);
                    }
                    return false;
                }
            }
            else if (control is JALDETROMaskedTextBox)
            {
                JALDETROMaskedTextBox ctrl = control as JALDETROMaskedTextBox;
                // A null Value becomes an empty string. The string form is what both the required
                // and the length checks see.
                string valueStr = Convert.ToString(ctrl.Value);

                if (isRequired) { 
                    // A value whose string form is exactly "0" counts as not entered, so a zero
                    // fails the required check.
                    if (string.IsNullOrEmpty(valueStr) || "0".Equals(valueStr))
                    {
                        ShowRequireMessageAndFocus(parent, control, label, isFocus);
                        return false;
                    }                    
                }

                if (!CheckMaxLength(parent, valueStr, lengthCheck, maxLength, label))
                {
                    if (isFocus)
                    {
                        SetFocus(control);
                    }
                    return false;
                }
            }
            else if (control is JALDETRODateTimePicker)
            {
                if (isRequired)
                {
                    JALDETRODateTimePicker ctrl = control as JALDETRODateTimePicker;
                    if (!ctrl.DateValue.HasValue)
                    {
                        ShowRequireMessageAndFocus(parent, control, label, isFocus);
                        return false;
                    }                    
                }
            }
            else if (control is JALDETROComboBox)
            {
                if (isRequired)
                {
                    JALDETROComboBox ctrl = control as JALDETROComboBox;
                    // Index 0 counts as not selected, just like -1 for no selection, so only the
                    // second item onward satisfies the required check.
                    if (ctrl.SelectedIndex < 1)
                    {
                        ShowRequireMessageAndFocus(parent, control, label, isFocus);
                        return false;
                    }
                }
            }
            else if (control is CommonSearchControl)
            {
                if (isRequired)
                {
                    CommonSearchControl ctrl = control as CommonSearchControl;
                    if (string.IsNullOrEmpty(ctrl.CodeValue))
                    {
                        ShowRequireMessageAndFocus(parent, control, label, isFocus);
                        return false;
                    }
                }                
            }
            else if (control is AccountSearchControl)
            {
                if (isRequired)
                {
                    AccountSearchControl ctrl = control as AccountSearchControl;

                    // Formats other than the two handled here pass the required check without
                    // inspection.
                    if (ctrl.AccountFormat == AccountFormat.ACOPNO__ACOPSEQ)
                    {
                        if (string.IsNullOrEmpty(ctrl.CurrentAccount.Acopno) || string.IsNullOrEmpty(ctrl.CurrentAccount.Acopseq))
                        {
                            ShowRequireMessageAndFocus(parent, control, label, isFocus);
                            return false;                            
                        }
                    }
                    else if (ctrl.AccountFormat == AccountFormat.ACCOUNT_NO)
                    {
                        // Hyphens are removed before testing. For example, "0" fails, while "00-0"
                        // becomes "000" and passes because it is not exactly "0".
                        string accountNoStr = ctrl.CurrentAccount.AccountNo.Replace("-", string.Empty);

                        if (string.IsNullOrEmpty(accountNoStr) || "0".Equals(accountNoStr))
                        {
                            ShowRequireMessageAndFocus(parent, control, label, isFocus);
                            return false;                            
                        }
                    }
                }                
            }
            else if (control is JALDETRORadioButton)
            {
                if (isRequired)
                {
                    JALDETRORadioButton ctrl = control as JALDETRORadioButton;
                    // A null (indeterminate) or false state fails; only an explicit true passes.
                    if (!(ctrl.IsChecked.HasValue && ctrl.IsChecked.Value))
                    {
                        ShowRequireMessageAndFocus(parent, control, label, isFocus);
                        return false;
                    }
                }
            }
            else if (control is JALDETROCheckBox)
            {
                if (isRequired)
                {
                    JALDETROCheckBox ctrl = control as JALDETROCheckBox;
                    // Only an explicit false fails; an indeterminate (null) state passes the
                    // required check.
                    if (ctrl.IsChecked.HasValue && !ctrl.IsChecked.Value)
                    {
                        ShowRequireMessageAndFocus(parent, control, label, isFocus);
                        return false;
                    }
                }
            }
            else if (control is JALDETROPhoneNumber)
            {
                if (isRequired)
                {
                    JALDETROPhoneNumber ctrl = control as JALDETROPhoneNumber;
                    // All three parts of the number must be non-empty.
                    if (string.IsNullOrEmpty(ctrl.AreaNo) || string.IsNullOrEmpty(ctrl.CodeNo) || string.IsNullOrEmpty(ctrl.SvcNo))
                    {
                        ShowRequireMessageAndFocus(parent, control, label, isFocus);
                        return false;
                    }
                }
            }
            else if (control is KSDEMailAddress)
            {
                if (isRequired)
                {
                    KSDEMailAddress ctrl = control as KSDEMailAddress;

                    // A null Value converts to an empty string and fails.
                    if (string.IsNullOrEmpty(Convert.ToString(ctrl.Value)))
                    {
                        ShowRequireMessageAndFocus(parent, control, label, isFocus);
                        return false;
                    }
                }
            }
            else
            {
                // An unsupported type throws instead of returning false, so callers must pass only
                // the listed control types.
                throw new Exception(MSG_NOT_SUPPORT_CONTROL_TYPE);
            }

            return true;
        }

        /// <summary>
        /// Selection-style controls (combo box, radio button, check box) get the choose message,
        /// and all others get the enter message. The message needs a non-empty label, but focusing
        /// depends only on isFocus.
        /// </summary>
        private static void ShowRequireMessageAndFocus(DependencyObject parent, FrameworkElement control, string label, bool isFocus)
        {
            if (!string.IsNullOrEmpty(label))
            {
                if (control is JALDETROComboBox || control is JALDETRORadioButton || control is JALDETROCheckBox)
                {
                    JaldetroMessageBox.Show(parent, Options.OK, string.Format(Resources.BZSP0200, label), MessageBoxType.DefaultMessage); // [] 을(를) 선택하십시오.
                }
                else
                {
                    JaldetroMessageBox.Show(parent, Options.OK, string.Format(Resources.BZSP0199, label), MessageBoxType.DefaultMessage); // [] 을(를) 입력하십시오.
                }                
            }
            if (isFocus)
            {
                SetFocus(control);
            }
        }
    }
}
