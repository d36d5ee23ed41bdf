/*
 * A XAML markup extension that finds a source element near the element it is applied to, builds a
 * SyncBindingWorker between the source's Path and the target property, and returns the worker's
 * current source value as the property's value. The source is chosen in order: Source if set, else
 * the element found by ElementName, else one found through RelativeSource. The instance
 * CreateBinding resolves the source the same way, but it pushes the value into the target with
 * UpdateTarget instead of returning it. The static CreateBinding overloads skip the lookup and
 * link two given dependency properties directly.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
    public class SyncBinding : System.Windows.StaticResourceExtension {
        public System.Windows.Data.IValueConverter Converter { get; set; }
        public string ElementName { get; set; }
        [System.Windows.Markup.ConstructorArgumentAttribute("path")]
        public string Path { get; set; }
        public System.Windows.Data.RelativeSource RelativeSource { get; set; }
        public System.Windows.FrameworkElement Source { get; set; }
        public UpdatedBoundPropertyCallback UpdatedBoundPropertyCallback { get; set; }
        public System.Windows.Data.UpdateSourceTrigger UpdateSourceTrigger { get; set; }
        /// <summary>
        /// Shared by ProvideValue and the instance CreateBinding, this resolves the source element
        /// and passes every configured property to the worker. Lookups run only when Source is
        /// null, and any lookup that ends without a FrameworkElement throws at the final null
        /// check.
        /// </summary>
        private SyncBindingWorker CreateWorker(System.Windows.FrameworkElement targetElement, object targetProperty) {
            if (targetElement == null)
                throw new System.ArgumentNullException(global::Module.ConvertText("", 3));
            if (targetProperty == null)
                throw new System.ArgumentNullException(global::Module.ConvertText("", 3));
            System.Windows.FrameworkElement sourceElement = Source;
            if (sourceElement == null) {
                if (!string.IsNullOrEmpty(ElementName)) {
                    // FindName searches from the target; a named object that is not a
                    // FrameworkElement becomes null through the cast and so throws below.
                    sourceElement = targetElement.FindName(ElementName) as System.Windows.FrameworkElement;
                }
                else if (RelativeSource != null) {
                    switch (RelativeSource.Mode) {
                        case System.Windows.Data.RelativeSourceMode.PreviousData:
                            // PreviousData is rejected outright rather than resolved.
                            throw new System.InvalidOperationException(global::Module.ConvertText("", 3));
                        case System.Windows.Data.RelativeSourceMode.TemplatedParent:
                            // This is null when the target has no templated parent, which leads to
                            // the exception below.
                            sourceElement = targetElement.TemplatedParent as System.Windows.FrameworkElement;
                            break;
                        case System.Windows.Data.RelativeSourceMode.Self:
                            sourceElement = targetElement;
                            break;
                        // Modes not listed leave sourceElement null, so they also end in the
                        // exception.
                        case System.Windows.Data.RelativeSourceMode.FindAncestor:
                            // The loop runs AncestorLevel times, and each GetAncestor call starts
                            // from the previous result. With level 2, the second call starts from
                            // the first call's result. With level 0 the target itself stays as the
                            // source.
                            int level = RelativeSource.AncestorLevel;
                            sourceElement = targetElement;
                            while (level-- > 0)
                                sourceElement = QuaneniaSoftware.Windows.Media.VisualTreeHelperExtended.GetAncestor(sourceElement, RelativeSource.AncestorType) as System.Windows.FrameworkElement;
                            break;
                    }
                }
                if (sourceElement == null)
                    throw new System.InvalidOperationException(global::Module.ConvertText("", 3));
            }
            return new SyncBindingWorker(sourceElement, Path, targetElement, targetProperty, UpdateSourceTrigger, Converter, UpdatedBoundPropertyCallback);
        }
        /// <summary>
        /// The worker is not returned, so the caller keeps no reference to it after this first
        /// UpdateTarget.
        /// </summary>
        public void CreateBinding(System.Windows.FrameworkElement targetElement, object targetProperty) {
            SyncBindingWorker worker = CreateWorker(targetElement, targetProperty);
            worker.UpdateTarget();
        }
        /// <summary>
        /// The shorter overloads forward to the full one with UpdateSourceTrigger.Default and a
        /// null converter and callback.
        /// </summary>
        public static SyncBindingWorker CreateBinding(System.Windows.FrameworkElement sourceElement, System.Windows.DependencyProperty sourceProperty, System.Windows.FrameworkElement targetElement, System.Windows.DependencyProperty targetProperty) {
            return CreateBinding(sourceElement, sourceProperty, targetElement, targetProperty, System.Windows.Data.UpdateSourceTrigger.Default, null, null);
        }
        public static SyncBindingWorker CreateBinding(System.Windows.FrameworkElement sourceElement, System.Windows.DependencyProperty sourceProperty, System.Windows.FrameworkElement targetElement, System.Windows.DependencyProperty targetProperty, System.Windows.Data.UpdateSourceTrigger updateSourceTrigger) {
            return CreateBinding(sourceElement, sourceProperty, targetElement, targetProperty, updateSourceTrigger, null, null);
        }
        public static SyncBindingWorker CreateBinding(System.Windows.FrameworkElement sourceElement, System.Windows.DependencyProperty sourceProperty, System.Windows.FrameworkElement targetElement, System.Windows.DependencyProperty targetProperty, System.Windows.Data.UpdateSourceTrigger updateSourceTrigger, System.Windows.Data.IValueConverter converter) {
            return CreateBinding(sourceElement, sourceProperty, targetElement, targetProperty, updateSourceTrigger, converter, null);
        }
        /// <summary>
        /// Unlike the instance form, this pushes the source into the target at once and also hands
        /// the worker back to the caller.
        /// </summary>
        public static SyncBindingWorker CreateBinding(System.Windows.FrameworkElement sourceElement, System.Windows.DependencyProperty sourceProperty, System.Windows.FrameworkElement targetElement, System.Windows.DependencyProperty targetProperty, System.Windows.Data.UpdateSourceTrigger updateSourceTrigger, System.Windows.Data.IValueConverter converter, UpdatedBoundPropertyCallback updatedBoundPropertyCallback) {
            SyncBindingWorker worker = new SyncBindingWorker(sourceElement, sourceProperty, targetElement, targetProperty, updateSourceTrigger, converter, updatedBoundPropertyCallback);
            worker.UpdateTarget();
            return worker;
        }
        public SyncBinding() { }
        /// <summary>
        /// This lets XAML pass Path as the positional argument, which matches the
        /// ConstructorArgument attribute on Path.
        /// </summary>
        public SyncBinding(string path) {
            Path = path;
        }
        /// <summary>
        /// Each failure throws InvalidOperationException: a missing service provider, a missing
        /// IProvideValueTarget, or a target object that is not a FrameworkElement.
        /// </summary>
        public override object ProvideValue(System.IServiceProvider serviceProvider) {
            if (serviceProvider == null)
                throw new System.InvalidOperationException(global::Module.ConvertText("", 5));
            System.Windows.Markup.IProvideValueTarget valueTarget = serviceProvider.GetService(typeof(System.Windows.Markup.IProvideValueTarget)) as System.Windows.Markup.IProvideValueTarget;
            if (valueTarget == null)
                throw new System.InvalidOperationException(global::Module.ConvertText("", 5));
            System.Windows.FrameworkElement targetElement = valueTarget.TargetObject as System.Windows.FrameworkElement;
            if (targetElement == null)
                throw new System.InvalidOperationException(global::Module.ConvertText("", 5));
            // The target is not updated here, because the returned source value becomes the
            // property's value.
            SyncBindingWorker worker = CreateWorker(targetElement, valueTarget.TargetProperty);
            return worker.GetSourceValue();
        }
    }
}
