/*
 * Checks that a date entered in a bound control lies within bounds taken from up to two other date
 * pickers. Validate reads each picker's current value on every call, so the allowed range follows
 * whatever those pickers show at that moment. A picker that is unset or has empty text imposes no
 * bound. Empty input passes, the lower bound is checked before the upper one, and a date equal to
 * a bound passes.
 */
using System;
using System.Globalization;
using Cylerel.Controls.Validation;
using System.Windows.Controls;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// DateRangeValidationRule
    /// </summary>
    /// <remarks>
    ///     Used to validate Date Range(Must Term, MinDate Term, MaxDate Term) 
    /// </remarks>
    public class DateRangeValidationRule : ValidationRuleBase
    {
        private string _errorMessage;

        private JALDETRODateTimePicker _minDateTimePicker;

        private DateTime _minDateTime;

        private JALDETRODateTimePicker _maxDateTimePicker;

        private DateTime _maxDateTime;

        /// <summary>
        /// A non-string assignment is stored as null because the setter converts with as. Validate
        /// builds its own messages and never reads this value.
        /// </summary>
        public override Object ErrorMessage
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

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            string strValue = value == null ? string.Empty : value.ToString();
            if (string.IsNullOrEmpty(strValue)) return new ValidationResult(true, null);

            if (_minDateTimePicker != null && !string.IsNullOrEmpty(_minDateTimePicker.Text))
            {
                _minDateTime = (DateTime)_minDateTimePicker.Value;
                // The value must be a DateTime whenever it is non-empty, because it is cast
                // directly. Only a strictly earlier date fails, so a date equal to the lower bound
                // is accepted.
                if ((DateTime)value < _minDateTime)
                    return new ValidationResult(false, string.Format("해당 날짜{0}보다 이후 일자를 입력하시기 바랍니다.", _minDateTime.ToLongDateString()));
            }

            if (_maxDateTimePicker != null && !string.IsNullOrEmpty(_maxDateTimePicker.Text))
            {
                _maxDateTime = (DateTime)_maxDateTimePicker.Value;
                if ((DateTime)value > _maxDateTime)
                    return new ValidationResult(false, string.Format("해당 날짜{0}보다 이전 일자를 입력하시기 바랍니다.", _maxDateTime.ToLongDateString()));
            }

            return new ValidationResult(true, null);
        }
    }
}
