using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Cylerel.Controls.Validation
{
    /// <summary>
    /// 하나의 속성에 대한 유효성 검사 설정입니다. 대상 속성은 TargetProperty 또는 이름(TargetPropertyName)으로
    /// 지정하며, ValidationWatcher가 이름을 실제 DependencyProperty로 바꾸어 TargetProperty에 기록합니다.
    /// </summary>
    public class ValidationSetting
    {
        private readonly Collection<ValidationRule> validationRules = new Collection<ValidationRule>();

        public DependencyProperty TargetProperty { get; set; }

        public string TargetPropertyName { get; set; }

        /// <summary>
        /// None (the default) validates on every change outside a ValidationScope and only on the
        /// scope's trigger inside one; PropertyChanged always validates on change.
        /// </summary>
        public ValidationTriggerType ValidationTrigger { get; set; }

        public Collection<ValidationRule> ValidationRules
        {
            get { return validationRules; }
        }
    }
}
