// Stand-in for the WPF toolkit's up/down editor bases (Xceed.Wpf.Toolkit.Primitives). Only what 051_oz's date-time
// picker uses: the text, its alignment and read-only state, the value, and the template parts PART_TextBox and
// PART_Spinner.
using System.Windows;
using System.Windows.Controls;

namespace Xceed.Wpf.Toolkit.Primitives
{
    /// <summary>
    /// An editor whose value is shown and typed as text.
    /// </summary>
    public abstract class InputBase : Control
    {
        private static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(InputBase),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((InputBase)d).OnTextChanged((string)e.OldValue, (string)e.NewValue)));

        private static readonly DependencyProperty TextAlignmentProperty = DependencyProperty.Register("TextAlignment", typeof(TextAlignment), typeof(InputBase),
            new FrameworkPropertyMetadata(TextAlignment.Left));

        private static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(InputBase),
            new FrameworkPropertyMetadata(false));

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public TextAlignment TextAlignment
        {
            get { return (TextAlignment)GetValue(TextAlignmentProperty); }
            set { SetValue(TextAlignmentProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        protected virtual void OnTextChanged(string oldValue, string newValue)
        {
        }
    }

    /// <summary>
    /// An editor of a value of type T, shown in a text box inside a spinner.
    /// </summary>
    public abstract class UpDownBase<T> : InputBase
    {
        private static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(T), typeof(UpDownBase<T>),
            new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) => ((UpDownBase<T>)d).OnValueChanged((T)e.OldValue, (T)e.NewValue)));

        private static readonly DependencyProperty ShowButtonSpinnerProperty = DependencyProperty.Register("ShowButtonSpinner", typeof(bool), typeof(UpDownBase<T>),
            new FrameworkPropertyMetadata(true));

        public T Value
        {
            get { return (T)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// Whether the spinner shows its up/down buttons.
        /// </summary>
        public bool ShowButtonSpinner
        {
            get { return (bool)GetValue(ShowButtonSpinnerProperty); }
            set { SetValue(ShowButtonSpinnerProperty, value); }
        }

        /// <summary>
        /// The template's PART_TextBox, or null before the template applies.
        /// </summary>
        protected TextBox TextBox { get; private set; }

        /// <summary>
        /// The template's PART_Spinner, or null before the template applies.
        /// </summary>
        protected Spinner Spinner { get; private set; }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            TextBox = GetTemplateChild("PART_TextBox") as TextBox;
            Spinner = GetTemplateChild("PART_Spinner") as Spinner;
        }

        protected virtual void OnValueChanged(T oldValue, T newValue)
        {
        }
    }
}
