/*
 * Rejects a value that is null or an empty string and accepts everything else, including
 * whitespace and non-string values such as zero.
 */
using System;
using System.Globalization;
using Cylerel.Controls.Validation;
using System.Windows.Controls;
using JALDETRO.UIFramework.UI.Controls;

namespace JALDETRO.SAFE.BCS.TLIB.Utility
{
    /// <summary>
    /// RequiredValidationRule
    /// </summary>
    /// <remarks>
    ///     Used to check the required input data 
    /// </remarks>
    public class RequiredValidationRule : ValidationRuleBase
    {
        string _errorMessage;

        public override Object ErrorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value as string; }
        }

        public override ValidationResult Validate(object value, CultureInfo cultureInfo)
        {
            if (value == null || "".Equals(value))
            {
                // Each failure overwrites the error message with the fixed required-field text,
                // replacing any message that was assigned earlier.
                _errorMessage = string.Format("필수입력사항입니다.");
                return new ValidationResult(false, _errorMessage);
            }

            return new ValidationResult(true, null);
        }
    }
}
