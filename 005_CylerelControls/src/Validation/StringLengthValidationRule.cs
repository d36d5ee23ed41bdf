/*
 * Checks that the string form of a value has a length between MinLength and MaxLength, both
 * inclusive, and returns ErrorMessage as the error content on failure; a null value always fails.
 * Equals treats two rules as equal when their type and both limits match, regardless of message.
 */
using System.Globalization;
using System.Windows.Controls;

namespace Cylerel.Controls.Validation
{
    /// <summary>
    /// 문자열의 최소, 최대 길이를 확인하는 유효성 검사 클래스입니다.
    /// </summary>
    public class StringLengthValidationRule : ValidationRuleBase
    {

        private int _maxLength = 0;
        private int _minLength = 0;

        private object errorMessage = "Length of string is not in range";
        
        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            if (value == null)
                return new ValidationResult(false, ErrorMessage);

            // Non-string values are measured by their ToString text, so 12345 is checked as length
            // 5.
            string input = value.ToString();

            ValidationResult validationResult = new ValidationResult(true, null);
            // With MinLength 2 and MaxLength 5, "abc" passes while "a" and "abcdef" fail. With
            // both limits left at 0 only the empty string passes, and if MinLength exceeds
            // MaxLength nothing passes.
            if (input.Length < _minLength || input.Length > _maxLength)
            {
                validationResult = new ValidationResult(false, ErrorMessage);
            }
            return validationResult;
        }

        public override object ErrorMessage { get { return errorMessage; }
            set { 
                errorMessage = value; 
            }
        }

        public int MaxLength
        {
            get { return _maxLength; }
            set 
            {
                _maxLength = value; 
            }
        }

        public int MinLength
        {
            get { return _minLength; }
            set { _minLength = value; }
        }

        /// <summary>
        /// 이 개체가 지정된 개체와 같은지 여부를 확인합니다.
        /// </summary>
        /// <param name="obj">현재 개체와 비교할 개체 입니다.</param>
        /// <returns>지정된 개체가 현재 개체와 같으면 true이고 그렇지 않으면 false입니다.</returns>
        public override bool Equals(object obj)
        {
            if (obj == null || !(obj.GetType() == this.GetType()))
                return false;

            StringLengthValidationRule stringLengthValidationRule = (StringLengthValidationRule)obj;
            if (stringLengthValidationRule.MaxLength == this.MaxLength &&
                stringLengthValidationRule.MinLength == this.MinLength)
            {
                return true;
            }

            return false;
        }
    }
}
