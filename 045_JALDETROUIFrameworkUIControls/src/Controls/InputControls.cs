using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.Editors;

namespace JALDETRO.UIFramework.UI.Controls
{
    /// <summary>
    /// 텍스트 입력 컨트롤.
    /// </summary>
    public class JALDETROTextBox : TextBox
    {
    }

    /// <summary>
    /// Mask 입력 컨트롤 (Mask, DataMode, ValueConstraint ... of the masked editor).
    /// </summary>
    public class JALDETROMaskedTextBox : XamMaskedEditor
    {
    }

    /// <summary>
    /// 여러 조각으로 나뉜 값을 마스크로 입력하는 컨트롤 (a masked editor of its own, not a
    /// JALDETROMaskedTextBox: its text is read as its Value).
    /// </summary>
    public class JALDETROPartedTextBox : XamMaskedEditor
    {
    }

    /// <summary>
    /// 숫자 입력 컨트롤: the value is a decimal, shown with thousands separators.
    /// </summary>
    public class JALDETROTextBoxNum : XamTextEditor
    {
        public JALDETROTextBoxNum()
        {
            HorizontalContentAlignment = HorizontalAlignment.Right;
            Format = "#,##0.##########";
        }

        protected override bool TryParse(string text, out object value)
        {
            value = null;
            if (string.IsNullOrWhiteSpace(text)) return true;
            decimal number;
            if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
            {
                value = number;
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// 날짜 입력 컨트롤: a masked editor whose value is a DateTime (null when empty). The mask
    /// ("yyyy-mm-dd", "{LOC}yyyy-mm", ...) says which parts are typed and how the date is shown.
    /// </summary>
    public class JALDETRODateTimePicker : XamMaskedEditor
    {
        public const string DefaultMask = "yyyy-mm-dd";

        public JALDETRODateTimePicker()
        {
            Mask = DefaultMask;
        }

        /// <summary>
        /// The value as a date; null when empty.
        /// </summary>
        public DateTime? DateValue
        {
            get
            {
                object v = Value;
                if (v is DateTime) return (DateTime)v;
                DateTime parsed;
                if (v is string && DateMask.TryParse(Mask, (string)v, out parsed)) return parsed;
                return null;
            }
            set { Value = value; }
        }

        protected override string ValueToText(object value)
        {
            if (value is DateTime)
                return DateMask.Format(Mask, (DateTime)value);
            return value == null ? string.Empty : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected override bool TryParse(string text, out object value)
        {
            value = null;
            if (DateMask.IsEmpty(text)) return true;
            DateTime date;
            if (DateMask.TryParse(Mask, text, out date))
            {
                value = date;
                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// The date masks of the date picker: "yyyy", "mm" and "dd" stand for the year, month and day
    /// digits, anything else is a separator ("{LOC}" asks for the culture's, the mask's own are
    /// kept). A mask without a day (or month) reads as the first day (month).
    /// </summary>
    public static class DateMask
    {
        /// <summary>
        /// The date parts of the mask in order, e.g. "yyyy-mm" gives { "yyyy", "mm" }.
        /// </summary>
        private static System.Collections.Generic.List<string> Parts(string mask)
        {
            string m = (string.IsNullOrEmpty(mask) ? JALDETRODateTimePicker.DefaultMask : mask).Replace("{LOC}", "").ToLowerInvariant();
            var parts = new System.Collections.Generic.List<string>();
            int i = 0;
            while (i < m.Length)
            {
                char c = m[i];
                if (c == 'y' || c == 'm' || c == 'd')
                {
                    int j = i;
                    while (j < m.Length && m[j] == c) j++;
                    parts.Add(m.Substring(i, j - i));
                    i = j;
                }
                else i++;
            }
            return parts;
        }

        /// <summary>
        /// Text with no digit in it (blank, or only the mask's separators) is an empty date.
        /// </summary>
        public static bool IsEmpty(string text)
        {
            if (text == null) return true;
            foreach (char c in text)
                if (char.IsDigit(c)) return false;
            return true;
        }

        /// <summary>
        /// Reads the digits of the text in the mask's order; the digit count must match the mask.
        /// </summary>
        public static bool TryParse(string mask, string text, out DateTime date)
        {
            date = DateTime.MinValue;
            if (text == null) return false;
            var digits = new System.Text.StringBuilder();
            foreach (char c in text)
            {
                if (char.IsDigit(c)) digits.Append(c);
                else if (!char.IsWhiteSpace(c) && c != '-' && c != '.' && c != '/') return false;
            }
            int year = 1, month = 1, day = 1, pos = 0;
            bool hasYear = false;
            foreach (string part in Parts(mask))
            {
                if (pos + part.Length > digits.Length) return false;
                int n = int.Parse(digits.ToString(pos, part.Length), CultureInfo.InvariantCulture);
                pos += part.Length;
                if (part[0] == 'y') { year = part.Length == 2 ? 2000 + n : n; hasYear = true; }
                else if (part[0] == 'm') month = n;
                else day = n;
            }
            if (pos != digits.Length || !hasYear || year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
                return false;
            date = new DateTime(year, month, day);
            return true;
        }

        /// <summary>
        /// The date as the mask shows it, e.g. "2024-01-31" for "yyyy-mm-dd".
        /// </summary>
        public static string Format(string mask, DateTime date)
        {
            string m = (string.IsNullOrEmpty(mask) ? JALDETRODateTimePicker.DefaultMask : mask).Replace("{LOC}", "");
            var sb = new System.Text.StringBuilder();
            int i = 0;
            while (i < m.Length)
            {
                char c = char.ToLowerInvariant(m[i]);
                if (c == 'y' || c == 'm' || c == 'd')
                {
                    int j = i;
                    while (j < m.Length && char.ToLowerInvariant(m[j]) == c) j++;
                    int len = j - i;
                    int v = c == 'y' ? (len == 2 ? date.Year % 100 : date.Year) : c == 'm' ? date.Month : date.Day;
                    sb.Append(v.ToString(new string('0', len), CultureInfo.InvariantCulture));
                    i = j;
                }
                else sb.Append(m[i++]);
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// 콤보박스 (ItemsSource, DisplayMemberPath, SelectedValuePath ...).
    /// </summary>
    public class JALDETROComboBox : ComboBox
    {
    }

    public class JALDETROCheckBox : CheckBox
    {
    }

    public class JALDETRORadioButton : RadioButton
    {
    }

    /// <summary>
    /// 전자우편 주소 입력 컨트롤: the value is the address text.
    /// </summary>
    public class KSDEMailAddress : XamTextEditor
    {
    }

    public class JALDETRORichTextBox : RichTextBox
    {
    }

    /// <summary>
    /// 합계 표시 컨트롤: read-only text, right aligned.
    /// </summary>
    public class JALDETROTextSumNum : TextBox
    {
        public JALDETROTextSumNum()
        {
            IsReadOnly = true;
            HorizontalContentAlignment = HorizontalAlignment.Right;
        }
    }

    /// <summary>
    /// Shows a real-name number (13 digits) as "######-#######"; any other text is shown as it is.
    /// </summary>
    public class RealNameNumberConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null) return string.Empty;
            string text = value.ToString().Replace("-", "");
            if (text.Length == 13 && IsDigits(text))
                return text.Substring(0, 6) + "-" + text.Substring(6);
            return value.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == null ? null : value.ToString().Replace("-", "");
        }

        private static bool IsDigits(string text)
        {
            foreach (char c in text)
                if (c < '0' || c > '9') return false;
            return true;
        }
    }

    #region TextBlocks
    public class JALDETROTextBlock : TextBlock
    {
    }

    public class JALDETROTextBlockRight : TextBlock
    {
        public JALDETROTextBlockRight()
        {
            TextAlignment = TextAlignment.Right;
        }
    }

    public class JALDETROTextDescription : TextBlock
    {
        public JALDETROTextDescription()
        {
            TextWrapping = TextWrapping.Wrap;
        }
    }

    public class JALDETRODetailCellTitle : TextBlock
    {
    }

    public class JALDETRODetailCellTitleCenter : TextBlock
    {
        public JALDETRODetailCellTitleCenter()
        {
            TextAlignment = TextAlignment.Center;
        }
    }

    public class JALDETROSearchCellTitle : TextBlock
    {
    }

    public class JALDETROSummaryCellTitle : TextBlock
    {
    }

    public class JALDETROSummaryCellText : TextBlock
    {
    }

    public class JALDETROSummaryCellTextRight : TextBlock
    {
        public JALDETROSummaryCellTextRight()
        {
            TextAlignment = TextAlignment.Right;
        }
    }
    #endregion

    #region Buttons
    public class JALDETROButton : Button
    {
    }

    public class JALDETROButtonSearch : JALDETROButton { }
    public class JALDETROButtonInlineText : JALDETROButton { }
    public class JALDETROButtonAction : JALDETROButton { }
    public class JALDETROButtonCommit : JALDETROButton { }
    public class JALDETROButtonConfirm : JALDETROButton { }
    public class JALDETROButtonReset : JALDETROButton { }
    public class JALDETROButtonUp : JALDETROButton { }
    public class JALDETROButtonDown : JALDETROButton { }
    public class JALDETROButtonUpSplit : JALDETROButton { }
    public class JALDETROButtonDownSplit : JALDETROButton { }
    public class JALDETROButtonDirectionN : JALDETROButton { }
    public class JALDETROButtonDirectionS : JALDETROButton { }
    public class JALDETROButtonDirectionE : JALDETROButton { }
    public class JALDETROButtonDirectionW : JALDETROButton { }
    #endregion

    #region Panels
    public class JALDETROBorder : Border
    {
    }

    /// <summary>
    /// 조회 조건 영역: its children side by side.
    /// </summary>
    public class JALDETROSearchGroupPanel : WrapPanel
    {
    }

    /// <summary>
    /// 상세 입력 영역: its children side by side.
    /// </summary>
    public class JALDETRODetailGroupPanel : WrapPanel
    {
    }

    public class JALDETROTable : Grid
    {
    }

    public class JALDETROSearchTable : Grid
    {
    }

    public class JALDETROTableInSearchTable : Grid
    {
    }

    public class JALDETROSummaryTable : Grid
    {
    }

    public class JALDETROListOutline : Grid
    {
    }

    public class JALDETRODetailArea : Grid
    {
    }

    public class JALDETROSearchButtonArea : StackPanel
    {
        public JALDETROSearchButtonArea()
        {
            Orientation = Orientation.Horizontal;
            HorizontalAlignment = HorizontalAlignment.Right;
        }
    }

    public class JALDETROSearchButtonAreaInSearchTable : JALDETROSearchButtonArea
    {
    }

    public class JALDETROLeftPanel : StackPanel
    {
        public JALDETROLeftPanel()
        {
            Orientation = Orientation.Horizontal;
            HorizontalAlignment = HorizontalAlignment.Left;
        }
    }

    public class JALDETRORightPanel : StackPanel
    {
        public JALDETRORightPanel()
        {
            Orientation = Orientation.Horizontal;
            HorizontalAlignment = HorizontalAlignment.Right;
        }
    }

    public class JALDETROHorizontalPanel : StackPanel
    {
        public JALDETROHorizontalPanel()
        {
            Orientation = Orientation.Horizontal;
        }
    }

    /// <summary>
    /// A scroll viewer the user can resize by its lower edge.
    /// </summary>
    public class SizableScrollViewer : ScrollViewer
    {
    }
    #endregion
}
