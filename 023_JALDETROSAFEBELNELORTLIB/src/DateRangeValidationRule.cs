/*
 * Checks a date against a range taken from two date pickers each time it runs, so the range
 * follows what the pickers hold now. A non-date value or an empty picker fails with the same
 * format message. Otherwise the value must lie between the two picker dates, with both ends
 * included.
 */
using System;
using System.Windows.Controls;
using Cylerel.Controls.Validation;
using JALDETRO.UIFramework.UI.Controls;
using System.Globalization;
using JALDETRO.UIFramework.UI;

namespace JALDETRO.SAFE.BELNELOR.TLIB
{
    public class DateRangeValidationRule : ValidationRuleBase
    {
        private string _errorMessage;
        private JALDETRODateTimePicker _minDateTimePicker;
        private JALDETRODateTimePicker _maxDateTimePicker;

        /// <summary>
        /// These are reloaded from the pickers on each Validate call and only carry the bounds into
        /// the messages.
        /// </summary>
        private DateTime _minDateTime;
        private DateTime _maxDateTime;

        public override object ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value as string; }
        }

        public JALDETRODateTimePicker MinDateTimePicker
        {
            get { return _minDateTimePicker; }
            set { _minDateTimePicker = value; }
        }

        public JALDETRODateTimePicker MaxDateTimePicker
        {
            get { return _maxDateTimePicker; }
            set { _maxDateTimePicker = value; }
        }

        /// <summary>
        /// Both pickers must be set before this runs. A value equal to a bound passes, while a
        /// value one day after the max fails with the max message, which shows the bound as a long
        /// date.
        /// </summary>
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (!(value is DateTime)) return new ValidationResult(false, "유효한 날짜형식을 입력하시기 바랍니다.");
            if (value == null) return new ValidationResult(true, null);
            if (_minDateTimePicker.Value == null || _minDateTimePicker.Value.ToString().Equals("")) return new ValidationResult(false, "유효한 날짜형식을 입력하시기 바랍니다.");
            if (_maxDateTimePicker.Value == null || _maxDateTimePicker.Value.ToString().Equals("")) return new ValidationResult(false, "유효한 날짜형식을 입력하시기 바랍니다.");   
            _minDateTime = (DateTime)_minDateTimePicker.Value;
            _maxDateTime = (DateTime)_maxDateTimePicker.Value;
            if ((DateTime)value < _minDateTime) return new ValidationResult(false, string.Format("해당 날짜{0} 또는 이후 일자를 입력하시기 바랍니다.", _minDateTime.ToLongDateString()));
            if ((DateTime)value > _maxDateTime) return new ValidationResult(false, string.Format("해당 날짜{0} 또는 이전 일자를 입력하시기 바랍니다.",_maxDateTime.ToLongDateString()));
            return new ValidationResult(true, null);
        }
    }
}
