/*
 * Attribute form of a NumberRangeValidationRule. Each read of ValidationRule copies MinValue and
 * MaxValue onto one cached rule and returns that same instance. ErrorMessage is copied only when
 * non-empty; otherwise the rule keeps whatever message it already has.
 */
using System.Windows;

namespace Cylerel.Controls.Validation
{
    public class NumberRangeValidationRuleAttribute : ValidationRuleAttributeBase
    {
        double minValue;
        double maxValue;

        public double MinValue
        {
            get
            {
                return minValue;
            }
            set
            {
                minValue = value;
            }
        }
    
        public double MaxValue
        {
            get
            {
                return maxValue;
            }
            set
            {
                maxValue = value;
            }
        }
        /// <summary>
        /// Created once per attribute, so every reader of ValidationRule shares this rule.
        /// </summary>
        NumberRangeValidationRule validationRule = new NumberRangeValidationRule();
        public override ValidationRuleBase ValidationRule
        {
            get
            {
                validationRule.MinValue = MinValue;
                validationRule.MaxValue = MaxValue;
                if (!string.IsNullOrEmpty(ErrorMessage))
                {
                    validationRule.ErrorMessage = ErrorMessage;
                }
                return validationRule;
            }
        }
    }
}
