/*
 * A validation rule for bound input that fails only when the value is an empty string, and then
 * returns a failure with an empty message. Any other string value passes.
 */
using System.Windows.Controls;
using System.Windows;
using System.Runtime.CompilerServices;

using Cylerel.Controls.Validation;
using JALDETRO.UIFramework.DataModel;
using JALDETRO.UIFramework.Multilingual;


namespace JALDETRO.SAFE.BDR.TLIB.Utility.ValidationRules
{
    public class NumberValidationRule : ValidationRuleBase
    {

        private object errorMessage;
        private double maxValue;
        private double minValue;

        public override object ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        public double MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        public double MinValue
        {
            get { return minValue; }
            set { minValue = value; }
        }

        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            // A null value casts to null, which differs from "", so null passes.
            if ((string)value == "")
            {
                return new ValidationResult(false, "");
            }

            return ValidationResult.ValidResult;
        }

        public override bool Equals(object obj)
        {
            return false;
        }
    }
}
