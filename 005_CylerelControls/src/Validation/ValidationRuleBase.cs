using System.Windows.Controls;

namespace Cylerel.Controls.Validation
{
    /// <summary>
    /// 유효성 검사의 속성을 변환하거나 설정활 수 있는 기반클래스입니다.
    /// </summary>
    public abstract class ValidationRuleBase:ValidationRule
    {
        /// <summary>
        /// 에러메시지를 가져오거나 설정합니다. 에러메시지는 문자열을 비롯하여 다른 형식의 개체도
        /// 사용할 수 있습니다.
        /// </summary>
        public abstract object ErrorMessage { get; set; }
    }
}
