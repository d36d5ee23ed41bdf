using System.Globalization;
using System.Windows.Controls;

namespace Cylerel.Controls.Validation
{
    /// <summary>
    /// 값이 null이거나 String의 길이가 0인가 확인하는 클래스입니다.
    /// </summary>
    public class RequiredValidataionRule : ValidationRuleBase
    {
        /// <summary>
        /// Default text, used unless ErrorMessage is set.
        /// </summary>
        private object errorMessage = "Value is required but it is null or empty";

        public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
        {
            ValidationResult validationResult = new ValidationResult(true, null);
            // Only null and the empty string fail; whitespace passes, and non-string values such
            // as 0 or false always pass.
            if (value == null || (value is string && string.IsNullOrEmpty(value.ToString())))
            {
                validationResult = new ValidationResult(false, ErrorMessage);

            }
            return validationResult;
        }

        public override object ErrorMessage
        {
            get
            {
                return errorMessage;
            }
            set
            {
                errorMessage = value;
            }
        }

        /// <summary>
        /// 이 개체가 지정된 개체와 같은지 여부를 확인합니다.
        /// </summary>
        /// <param name="obj">현재 개체와 비교할 개체 입니다.</param>
        /// <returns>지정된 개체가 현재 개체와 같으면 true이고 그렇지 않으면 false입니다.</returns>
        public override bool Equals(object obj)
        {
            // Any two instances of exactly this type are equal; ErrorMessage is not compared.
            if (obj == null || !(obj.GetType() == this.GetType()))
                return false;

            return true;
        }
    }
}
