// Stand-in for the WPF toolkit's date-time picker (Xceed.Wpf.Toolkit). Only what 051_oz uses: a text box inside a
// spinner showing the value in a custom format, read back when typed. It has no drop-down calendar; IsOpen is kept
// for the callers that close it.
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Xceed.Wpf.Toolkit.Primitives;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// How the picker formats its value.
    /// </summary>
    public enum DateTimeFormat
    {
        Custom,
    }

    /// <summary>
    /// Holds the editor's text box in its template.
    /// </summary>
    public class Spinner : ContentControl
    {
    }

    /// <summary>
    /// Edits a date and time as text in the format FormatString gives.
    /// </summary>
    public class DateTimePicker : UpDownBase<DateTime?>
    {
        private static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(DateTimeFormat), typeof(DateTimePicker),
            new FrameworkPropertyMetadata(DateTimeFormat.Custom, (d, e) => ((DateTimePicker)d).SyncTextWithValue()));

        private static readonly DependencyProperty FormatStringProperty = DependencyProperty.Register("FormatString", typeof(string), typeof(DateTimePicker),
            new FrameworkPropertyMetadata(null, (d, e) => ((DateTimePicker)d).SyncTextWithValue()));

        private static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(DateTimePicker),
            new FrameworkPropertyMetadata(false));

        private bool syncing;

        static DateTimePicker()
        {
            TemplateProperty.OverrideMetadata(typeof(DateTimePicker), new FrameworkPropertyMetadata(CreateTemplate()));
        }

        public DateTimeFormat Format
        {
            get { return (DateTimeFormat)GetValue(FormatProperty); }
            set { SetValue(FormatProperty, value); }
        }

        public string FormatString
        {
            get { return (string)GetValue(FormatStringProperty); }
            set { SetValue(FormatStringProperty, value); }
        }

        /// <summary>
        /// Whether the drop-down is open.
        /// </summary>
        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        protected override void OnValueChanged(DateTime? oldValue, DateTime? newValue)
        {
            SyncTextWithValue();
        }

        /// <summary>
        /// Typed text that reads as a date in the format becomes the value; other text leaves the value as it is.
        /// </summary>
        protected override void OnTextChanged(string oldValue, string newValue)
        {
            if (syncing)
                return;
            DateTime parsed;
            if (string.IsNullOrEmpty(newValue))
                SetValueFromText(null);
            else if (string.IsNullOrEmpty(FormatString)
                ? DateTime.TryParse(newValue, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed)
                : DateTime.TryParseExact(newValue, FormatString, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed))
                SetValueFromText(parsed);
        }

        private void SetValueFromText(DateTime? value)
        {
            syncing = true;
            try { Value = value; }
            finally { syncing = false; }
        }

        private void SyncTextWithValue()
        {
            if (syncing)
                return;
            syncing = true;
            try
            {
                DateTime? value = Value;
                Text = value.HasValue ? value.Value.ToString(FormatString, CultureInfo.CurrentCulture) : null;
            }
            finally { syncing = false; }
        }

        /// <summary>
        /// A spinner (PART_Spinner) holding a text box (PART_TextBox) bound to the picker's text, alignment and
        /// read-only state.
        /// </summary>
        private static ControlTemplate CreateTemplate()
        {
            var textBox = new FrameworkElementFactory(typeof(TextBox), "PART_TextBox");
            textBox.SetBinding(TextBox.TextProperty, new Binding("Text") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            textBox.SetBinding(TextBox.TextAlignmentProperty, new Binding("TextAlignment") { RelativeSource = RelativeSource.TemplatedParent });
            textBox.SetBinding(TextBox.IsReadOnlyProperty, new Binding("IsReadOnly") { RelativeSource = RelativeSource.TemplatedParent });
            var spinner = new FrameworkElementFactory(typeof(Spinner), "PART_Spinner");
            spinner.AppendChild(textBox);
            return new ControlTemplate(typeof(DateTimePicker)) { VisualTree = spinner };
        }
    }
}
