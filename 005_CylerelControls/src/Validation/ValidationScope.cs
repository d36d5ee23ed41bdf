/*
 * Attached properties that set up group validation. A scope element gets a fresh
 * ValidationWatcherCollection and an inherited flag telling descendants they are inside a scope,
 * and watchers for those descendants join that collection. A trigger element, once loaded, gets a
 * ValidationTrigger. On a left click completed on it, the trigger validates every watcher in the
 * scope and stores the outcome on the scope root.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Cylerel.Controls.Validation
{
    public class ValidationScope : DependencyObject
    {

        public static readonly DependencyProperty IsValidationScopeProperty =
            DependencyProperty.RegisterAttached("IsValidationScope", typeof(bool), typeof(ValidationScope), new PropertyMetadata(false, ValidationScopeIsSetted));

        internal static readonly DependencyProperty ValidationWatcherCollectionProperty = DependencyProperty.RegisterAttached("ValidationWatcherCollection", typeof(ValidationWatcherCollection), typeof(ValidationScope), new PropertyMetadata(null));

        /// <summary>
        /// Inherits, so setting it on the scope element makes it read true everywhere below it.
        /// </summary>
        internal static readonly DependencyProperty IsInValidationScopeProperty =
            DependencyProperty.RegisterAttached("IsInValidationScope", typeof(bool), typeof(ValidationScope), new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.Inherits));

        private static void ValidationScopeIsSetted(object sender, DependencyPropertyChangedEventArgs e)
        {
            DependencyObject target = sender as DependencyObject;
            // Runs on each change of IsValidationScope and replaces any existing collection with
            // an empty one.
            target.SetValue(IsInValidationScopeProperty, true);
            target.SetValue(ValidationWatcherCollectionProperty, new ValidationWatcherCollection());
        }

        public static bool GetIsValidationScope(DependencyObject element)
        {
            var result = element.GetValue(IsValidationScopeProperty);
            return (bool)result;
        }

        public static void SetIsValidationScope(DependencyObject element, bool value)
        {
            element.SetValue(IsValidationScopeProperty, value);
        }

        internal static ValidationWatcherCollection GetValidationWatcherCollection(DependencyObject element)
        {
            var collection = element.GetValue(ValidationWatcherCollectionProperty);
            return (ValidationWatcherCollection)collection;
        }

        internal static bool GetIsInValidationScope(DependencyObject element)
        {
            return (bool)element.GetValue(IsInValidationScopeProperty);
        }

        public static void SetIsValidationTrigger(DependencyObject obj, bool value)
        {
            obj.SetValue(IsValidationTriggerProperty, value);
        }

        public static bool GetIsValidationTrigger(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsValidationTriggerProperty);
        }

        // Using a DependencyProperty as the backing store for ValidationTrigger.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty IsValidationTriggerProperty =
            DependencyProperty.RegisterAttached("ValidationTrigger", typeof(bool), typeof(ValidationScope), new PropertyMetadata(false, ValidationTriggerIsSetted));

        public ValidationScope()
        {
            ;
        }

        /// <summary>
        /// Any FrameworkElement is accepted here, and other objects throw. Creating the trigger
        /// waits for Loaded, when the element is in its tree.
        /// </summary>
        private static void ValidationTriggerIsSetted(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is FrameworkElement)
            {
                (sender as FrameworkElement).Loaded += new RoutedEventHandler(ValidationScope_Loaded);
            }
            else
            {
                throw new InvalidOperationException("Only Button can be the ValidationTrigger");
            }
        }

        static void ValidationScope_Loaded(object sender, RoutedEventArgs e)
        {
            // The handler removes itself, so a reloaded element does not get a second trigger.
            // Removal works because delegates for the same static method compare equal.
            new ValidationTrigger(sender as FrameworkElement);
            (sender as FrameworkElement).Loaded -= new RoutedEventHandler(ValidationScope_Loaded);
        }
    }

    class ValidationTrigger
    {
        private DependencyObject validationScopeRoot;

        public ValidationTrigger(FrameworkElement button)
        {
            validationScopeRoot = ValidationManager.FindValidationRoot(button);
            // The press is recorded even when another handler has already marked it handled.
            button.AddHandler(FrameworkElement.PreviewMouseLeftButtonDownEvent, new RoutedEventHandler((o, e) => mouseButtonDown = true), true);
            (validationScopeRoot as UIElement).AddHandler(FrameworkElement.MouseLeftButtonUpEvent, new RoutedEventHandler((o, e) => mouseButtonDown = false));
            button.AddHandler(FrameworkElement.PreviewMouseLeftButtonUpEvent, new RoutedEventHandler(TriggerButton_Click), true);
        }

        private bool mouseButtonDown = false;

        private void TriggerButton_Click(object sender, RoutedEventArgs e)
        {
            // Validates only when the press also started on this element.
            if (this.mouseButtonDown == false) return;
            var valWatcherCollection = ValidationScope.GetValidationWatcherCollection(validationScopeRoot);
            // Count calls Validate on every watcher rather than stopping at the first failure, so
            // each one refreshes its own errors; true means at least one watcher failed.
            bool result = valWatcherCollection.Count(s => s.Validate() == false) > 0;
            ValidationManager.SetHasValidationError(validationScopeRoot, result);
            mouseButtonDown = false;
        }
    }
}
