/*
 * Attribute form of a RegexValidationRule: each read of ValidationRule copies Pattern, and
 * ErrorMessage when non-empty, onto one cached rule and returns that instance.
 */
using System.Windows;

namespace Cylerel.Controls.Validation
{
    public class RegexValidationRuleAttribute : ValidationRuleAttributeBase
    {
        string pattern;

        public string Pattern
        {
            get
            {
                return pattern;
            }
            set
            {
                pattern = value;
            }
        }
        /// <summary>
        /// Shared by every read of ValidationRule, so a changed Pattern reaches it on the next
        /// read.
        /// </summary>
        RegexValidationRule validationRule = new RegexValidationRule();

        public override ValidationRuleBase ValidationRule
        {
            get
            {
                validationRule.Pattern = Pattern;
                if (!string.IsNullOrEmpty(ErrorMessage))
                {
                    validationRule.ErrorMessage = ErrorMessage;
                }
                return validationRule;
            }
        }
    }
}
