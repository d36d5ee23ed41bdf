/*
 * Validation rule that accepts a number only within MinValue and MaxValue, both bounds inclusive.
 * Doubles are used as they are, and anything else is parsed from its string form.
 */
using System;
using System.Windows.Controls;
using System.Globalization;

namespace Cylerel.Controls.Validation
{
    public class NumberRangeValidationRule : ValidationRuleBase
    {
        private double _maxValue;
        private double _minValue;
        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            ValidationResult result = new ValidationResult(true, null);
            double number = 0;
            if (value is double)
            {
                number = (double)value;
            }
            else
            {
                // A null or unparsable value fails here and leaves number at 0, which the range
                // test below also checks. Either way the result carries the same ErrorMessage.
                if (value == null || !double.TryParse(value.ToString(), out number))
                {
                    result = new ValidationResult(false, ErrorMessage);
                }
            }
            // With MinValue 1 and MaxValue 10, "10" passes and "10.5" fails. Both bounds start at
            // 0, so a rule whose bounds were never set accepts only 0.
            if (number < MinValue || number > MaxValue)
            {
                result = new ValidationResult(false, ErrorMessage);
            }
            return result;
        }

        private object errorMessage = "Value is not in the specified Number Range";

        public override object ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public double MaxValue
        {
            get
            {
                return _maxValue;
            }
            set
            {
                _maxValue = value;
            }
        }
        public double MinValue
        {
            get
            {
                return _minValue;
            }
            set
            {
                _minValue = value;
            }
        }

        public override bool Equals(object obj)
        {
            // Two rules are equal when they have the exact same runtime type and the same bounds;
            // ErrorMessage is not compared.
            if (obj.GetType() != this.GetType()) return false;
            var rule = (NumberRangeValidationRule)obj;
            if (rule.MaxValue == this.MaxValue && rule.MinValue == this.MinValue)
            {
                return true;
            }
            return false;
        }
    }
}
