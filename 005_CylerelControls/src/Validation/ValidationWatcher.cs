/*
 * Watches one dependency property of one element and applies a ValidationSetting's rules to its
 * value, attaching a WPF ValidationError for each failing rule. Outside a scope, or with the
 * PropertyChanged trigger, it revalidates on every value change. Inside a scope it joins the
 * root's watcher collection so a ValidationTrigger can validate the group. Errors go through
 * reflection on non-public static methods of System.Windows.Controls.Validation.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Data;
using System.Globalization;

namespace Cylerel.Controls.Validation
{
    class ValidationWatcher : IDisposable
    {
        public ValidationSetting ValidationSetting { get; private set; }

        internal ValidationWatcher(DependencyObject dependencyObject, ValidationSetting validationSetting)
        {
            this.targetObject = dependencyObject;
            this.ValidationSetting = validationSetting;
            // When only TargetPropertyName is set, the property is resolved by name. The resolved
            // DependencyProperty is written back into the setting, so later reads use it directly.
            if (validationSetting.TargetProperty == null)
            {
                descriptor = DependencyPropertyDescriptor.FromName(validationSetting.TargetPropertyName, dependencyObject.GetType(), dependencyObject.GetType());
            }
            else
            {
                descriptor = DependencyPropertyDescriptor.FromProperty(validationSetting.TargetProperty, dependencyObject.GetType());
            }
            if (descriptor == null)
            {
                throw new InvalidOperationException("Validation Check only support DependencyProperty");
            }
            validationSetting.TargetProperty = descriptor.DependencyProperty;
            // Inside a scope with the PropertyChanged trigger, a watcher both listens for changes
            // and joins the scope collection.
            if (ValidationScope.GetIsInValidationScope(dependencyObject) == false
                || validationSetting.ValidationTrigger == ValidationTriggerType.PropertyChanged)
            {
                descriptor.AddValueChanged(dependencyObject, TargetPropertyValueChanged);
            }
            if (ValidationScope.GetIsInValidationScope(dependencyObject))
            {
                var root = ValidationManager.FindValidationRoot(dependencyObject);
                if (root == null) return;
                var collection = ValidationScope.GetValidationWatcherCollection(root);
                collection.Add(this);
            }

        }

        private void TargetPropertyValueChanged(object sender, EventArgs e)
        {
            // Change-driven validation marks the watched element itself, not the scope root.
            ValidationManager.SetHasValidationError(targetObject, Validate() == false);
        }

        /// <summary>
        /// Maps each currently failing rule to the error attached for it, so a target carries at
        /// most one error per rule.
        /// </summary>
        private Dictionary<ValidationRule, ValidationError> validationErrorDic = new Dictionary<ValidationRule, ValidationError>();



        static ValidationWatcher()
        {
            // Both lookups bind by name to non-public static methods, and the resulting
            // MethodInfos are shared by all watchers.
            RaiseValidationErrorMethod = typeof(System.Windows.Controls.Validation).GetMethod("AddValidationError", BindingFlags.Static | BindingFlags.NonPublic);
            RemoveValidationErrorMethod = typeof(System.Windows.Controls.Validation).GetMethod("RemoveValidationError", BindingFlags.Static | BindingFlags.NonPublic);
        }

        internal static MethodInfo RaiseValidationErrorMethod;
        internal static MethodInfo RemoveValidationErrorMethod;


        /// <summary>
        /// return false if error exists.
        /// </summary>
        public bool Validate()
        {
            object value = targetObject.GetValue(this.ValidationSetting.TargetProperty);
            bool result = false;
            foreach (var rule in ValidationSetting.ValidationRules)
            {
                // Every rule runs with the invariant culture, even after one has failed. A failing
                // rule's old error is replaced so the newest ErrorContent shows, and a passing
                // rule drops its old error. With two rules where only the second fails, the method
                // returns false.
                ValidationResult valResult = rule.Validate(value, CultureInfo.InvariantCulture);
                if (valResult.IsValid)
                {
                    if (validationErrorDic.ContainsKey(rule))
                    {
                        RemoveValidationError(rule);
                    }
                    continue;
                }
                if (validationErrorDic.ContainsKey(rule))
                {
                    RemoveValidationError(rule);
                    AddValidationError(rule, valResult);
                }
                else
                {
                    AddValidationError(rule, valResult);
                }
                result = true;
            }
            return result == false;
        }

        private DependencyObject targetObject;
        private DependencyPropertyDescriptor descriptor;

        #region IDisposable Members

        public void RemoveValidationError(ValidationRule rule)
        {
            if (validationErrorDic.ContainsKey(rule))
            {
                RemoveValidationErrorMethod.Invoke(null, new object[] { validationErrorDic[rule], targetObject, true });
                validationErrorDic.Remove(rule);
            }
        }

        public void RemoveAllValidationError()
        {
            // Errors are detached during the loop and the dictionary is cleared only afterwards,
            // since removing entries inside the foreach would break the enumeration.
            foreach (var rule in validationErrorDic.Keys)
            {
                RemoveValidationErrorMethod.Invoke(null, new object[] { validationErrorDic[rule], targetObject, true });
            }
            validationErrorDic.Clear();
        }

        void AddValidationError(ValidationRule rule, ValidationResult result)
        {
            Binding newBinding = new Binding();
            // The error carries the failing rule, the rule's ErrorContent and a new Binding
            // attached to nothing.
            ValidationError error = new ValidationError(rule, newBinding, result.ErrorContent, null);
            RaiseValidationErrorMethod.Invoke(null, new object[] { error, targetObject, true });
            validationErrorDic.Add(rule, error);
        }

        public void Dispose()
        {
            // Detaches all errors and the change handler before dropping references; Validate
            // cannot be used after this.
            RemoveAllValidationError();
            descriptor.RemoveValueChanged(targetObject, TargetPropertyValueChanged);
            targetObject = null;
            this.ValidationSetting = null;
        }

        #endregion
    }
}
