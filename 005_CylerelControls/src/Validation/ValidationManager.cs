using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Media3D;

namespace Cylerel.Controls.Validation
{
    /// <summary>
    /// 컨트롤에 유효성 검사 규칙을 등록/해제하고, 규칙과 관계없는 인위적인 오류를 표시하는 기능을 제공합니다.
    /// Errors are reported through WPF's Validation errors, so the element's ErrorTemplate shows them.
    /// </summary>
    public static class ValidationManager
    {
        /// <summary>
        /// Set on a watched element after each validation of it, and on a scope root after its
        /// trigger has validated every watcher of the scope.
        /// </summary>
        public static readonly DependencyProperty HasValidationErrorProperty =
            DependencyProperty.RegisterAttached("HasValidationError", typeof(bool), typeof(ValidationManager), new PropertyMetadata(false));

        /// <summary>
        /// The watchers created by RegisterValidationRule for one element, one per target property.
        /// </summary>
        private static readonly DependencyProperty ValidationWatchersProperty =
            DependencyProperty.RegisterAttached("ValidationWatchers", typeof(ValidationWatcherCollection), typeof(ValidationManager), new PropertyMetadata(null));

        /// <summary>
        /// The error added by SetArtificialValidationError, kept so that it can be removed again.
        /// </summary>
        private static readonly DependencyProperty ArtificialValidationErrorProperty =
            DependencyProperty.RegisterAttached("ArtificialValidationError", typeof(ValidationError), typeof(ValidationManager), new PropertyMetadata(null));

        private static readonly ValidationRule artificialValidationRule = new ArtificialValidationRule();

        public static bool GetHasValidationError(DependencyObject obj)
        {
            return (bool)obj.GetValue(HasValidationErrorProperty);
        }

        public static void SetHasValidationError(DependencyObject obj, bool value)
        {
            obj.SetValue(HasValidationErrorProperty, value);
        }

        /// <summary>
        /// The nearest element, the given one included, whose ValidationScope.IsValidationScope is
        /// true, going up the visual tree and the logical tree where there is no visual parent.
        /// Null when there is none.
        /// </summary>
        public static DependencyObject FindValidationRoot(DependencyObject element)
        {
            DependencyObject current = element;
            while (current != null)
            {
                if (ValidationScope.GetIsValidationScope(current))
                {
                    return current;
                }
                DependencyObject parent = null;
                if (current is Visual || current is Visual3D)
                {
                    parent = VisualTreeHelper.GetParent(current);
                }
                current = parent ?? LogicalTreeHelper.GetParent(current);
            }
            return null;
        }

        /// <summary>
        /// Adds a rule for one dependency property of obj. Rules of one property share one watcher;
        /// a rule equal to one already registered for the property is not added again.
        /// </summary>
        public static void RegisterValidationRule(DependencyObject obj, DependencyProperty property, ValidationRule rule)
        {
            ValidationWatcherCollection watchers = (ValidationWatcherCollection)obj.GetValue(ValidationWatchersProperty);
            if (watchers == null)
            {
                watchers = new ValidationWatcherCollection();
                obj.SetValue(ValidationWatchersProperty, watchers);
            }
            ValidationWatcher watcher = watchers.FirstOrDefault(s => s.ValidationSetting.TargetProperty == property);
            if (watcher == null)
            {
                ValidationSetting setting = new ValidationSetting { TargetProperty = property };
                setting.ValidationRules.Add(rule);
                watchers.Add(new ValidationWatcher(obj, setting));
            }
            else if (!watcher.ValidationSetting.ValidationRules.Contains(rule))
            {
                watcher.ValidationSetting.ValidationRules.Add(rule);
            }
        }

        /// <summary>
        /// Removes every rule registered for obj together with the errors they reported, and takes
        /// its watchers out of the scope they joined.
        /// </summary>
        public static void UnRegisterAllValidationRule(DependencyObject obj)
        {
            ValidationWatcherCollection watchers = (ValidationWatcherCollection)obj.GetValue(ValidationWatchersProperty);
            if (watchers == null) return;
            DependencyObject root = FindValidationRoot(obj);
            ValidationWatcherCollection scopeWatchers = root == null ? null : ValidationScope.GetValidationWatcherCollection(root);
            foreach (ValidationWatcher watcher in watchers)
            {
                if (scopeWatchers != null)
                {
                    scopeWatchers.Remove(watcher);
                }
                watcher.Dispose();
            }
            obj.ClearValue(ValidationWatchersProperty);
            SetHasValidationError(obj, System.Windows.Controls.Validation.GetHasError(obj));
        }

        /// <summary>
        /// Clears the errors that obj's registered rules reported; the rules stay registered.
        /// </summary>
        public static void ValidationErrorReset(DependencyObject obj)
        {
            ValidationWatcherCollection watchers = (ValidationWatcherCollection)obj.GetValue(ValidationWatchersProperty);
            if (watchers != null)
            {
                foreach (ValidationWatcher watcher in watchers)
                {
                    watcher.RemoveAllValidationError();
                }
            }
            SetHasValidationError(obj, System.Windows.Controls.Validation.GetHasError(obj));
        }

        /// <summary>
        /// Marks element invalid with the given message, whatever its value; a message set earlier
        /// is replaced.
        /// </summary>
        public static void SetArtificialValidationError(FrameworkElement element, string message)
        {
            RemoveArtificialValidationError(element);
            ValidationError error = new ValidationError(artificialValidationRule, new Binding(), message, null);
            ValidationWatcher.RaiseValidationErrorMethod.Invoke(null, new object[] { error, element, true });
            element.SetValue(ArtificialValidationErrorProperty, error);
            SetHasValidationError(element, true);
        }

        /// <summary>
        /// Removes the error set by SetArtificialValidationError; errors of registered rules stay.
        /// </summary>
        public static void ResetArtificialValidationError(FrameworkElement element)
        {
            RemoveArtificialValidationError(element);
            SetHasValidationError(element, System.Windows.Controls.Validation.GetHasError(element));
        }

        private static void RemoveArtificialValidationError(FrameworkElement element)
        {
            ValidationError error = (ValidationError)element.GetValue(ArtificialValidationErrorProperty);
            if (error == null) return;
            ValidationWatcher.RemoveValidationErrorMethod.Invoke(null, new object[] { error, element, true });
            element.ClearValue(ArtificialValidationErrorProperty);
        }

        /// <summary>
        /// The rule named by artificial errors; it is never run against a value.
        /// </summary>
        private sealed class ArtificialValidationRule : ValidationRule
        {
            public override ValidationResult Validate(object value, System.Globalization.CultureInfo cultureInfo)
            {
                return ValidationResult.ValidResult;
            }
        }
    }
}
