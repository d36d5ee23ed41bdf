/*
 * Declares an editor part that registers its own default style key and reports a fixed format
 * string, whatever value is requested. It never produces a date from text, because
 * TryGetEffectiveValue always fails and yields null.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class DateTimeEraPart : QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.DateTimePartBase {
        static DateTimeEraPart() => System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeEraPart), (System.Windows.PropertyMetadata)new System.Windows.FrameworkPropertyMetadata((object)typeof(DateTimeEraPart)));
        protected override string CoerceFormat(string value) => global::Module.ConvertText("", 1);
        protected override bool TryGetEffectiveValue(string stringValue, out System.Nullable<System.DateTime> value) {
            value = null;
            return false;
        }
        public DateTimeEraPart() {
        }
    }
}
