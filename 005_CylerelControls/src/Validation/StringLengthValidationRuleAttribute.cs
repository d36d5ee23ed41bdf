/*
 * An attribute that holds string length limits and a message, and exposes them as one
 * StringLengthValidationRule instance created along with the attribute.
 */
namespace Cylerel.Controls.Validation
{
    /// <summary>
    /// 값의 최대길이, 최소길이등을 유효성검사하는데 제공하는 특성입니다.
    /// </summary>
    public class StringLengthValidationRuleAttribute:ValidationRuleAttributeBase
    {

        private int minLength;
        /// <summary>
        /// 문자열의 최소 길이를 가져오거나 설정합니다.
        /// </summary>
        public int MinLength
        {
            get { return minLength; }
            set { minLength = value; }
        }

        private int maxLength;
        /// <summary>
        /// 문자열의 최대 길이를 가져오거나 설정합니다.
        /// </summary>
        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; }
        }

        private StringLengthValidationRule validationRule = new StringLengthValidationRule();
        public override ValidationRuleBase ValidationRule
        {
            // Each read copies the current limits onto the same shared rule and returns it. The
            // message is copied only when it is non-empty, so an empty one keeps the rule's
            // default or a message set earlier.
            get 
            {
                validationRule.MinLength = MinLength;
                validationRule.MaxLength = MaxLength;
                if (!string.IsNullOrEmpty(ErrorMessage))
                {
                    validationRule.ErrorMessage = ErrorMessage;
                }
                return validationRule;
            }
        }
        
    }
}
