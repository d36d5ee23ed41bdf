/*
 * Imitates the Infragistics WPF value editors. Each ValueEditor keeps Value and Text in step
 * through SyncText and OnTextChanged, with the _syncing flag stopping the two from feeding back
 * into each other. It parses typed text into ValueType, starts edit mode when it gets keyboard
 * focus and ends it when focus leaves, and at that point EndEditMode checks the ValueConstraint
 * and either keeps the typed value or restores the one held when the edit began. The text, masked,
 * combo and check editors build their own templates on this base and override how a value turns
 * into text and back.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using Infragistics.Windows.Editors.Events;

namespace Infragistics.Windows.Editors
{
    /// <summary>
    /// Base of the editors: holds a typed Value and its Text, converts one into the other (Format for display),
    /// checks new values against the ValueConstraint, and raises the edit-mode events around an edit.
    /// </summary>
    public abstract class ValueEditor : Control
    {
        internal static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(object), typeof(ValueEditor),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged));

        internal static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(ValueEditor),
            new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnTextChanged));

        internal static readonly DependencyProperty ValueTypeProperty = DependencyProperty.Register("ValueType", typeof(Type), typeof(ValueEditor),
            new FrameworkPropertyMetadata(typeof(string)));

        internal static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(ValueEditor),
            new FrameworkPropertyMetadata(null, (d, e) => ((ValueEditor)d).SyncText()));

        internal static readonly DependencyProperty ValueToDisplayTextConverterProperty = DependencyProperty.Register("ValueToDisplayTextConverter", typeof(IValueConverter), typeof(ValueEditor),
            new FrameworkPropertyMetadata(null, (d, e) => ((ValueEditor)d).SyncText()));

        internal static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(ValueEditor),
            new FrameworkPropertyMetadata(false));

        internal static readonly DependencyProperty ValueConstraintProperty = DependencyProperty.Register("ValueConstraint", typeof(ValueConstraint), typeof(ValueEditor),
            new FrameworkPropertyMetadata(null));

        internal static readonly DependencyProperty InvalidValueBehaviorProperty = DependencyProperty.Register("InvalidValueBehavior", typeof(InvalidValueBehavior), typeof(ValueEditor),
            new FrameworkPropertyMetadata(InvalidValueBehavior.Default));

        private static readonly DependencyPropertyKey IsInEditModePropertyKey = DependencyProperty.RegisterReadOnly("IsInEditMode", typeof(bool), typeof(ValueEditor),
            new FrameworkPropertyMetadata(false));

        internal static readonly DependencyProperty IsInEditModeProperty = IsInEditModePropertyKey.DependencyProperty;

        private bool _syncing;
        private object _originalValue;

        protected ValueEditor()
        {
            Focusable = true;
            IsTabStop = true;
        }

        public event RoutedPropertyChangedEventHandler<string> TextChanged;

        internal event EventHandler<EditModeStartingEventArgs> EditModeStarting;

        internal event EventHandler<EditModeEndedEventArgs> EditModeEnded;

        internal event EventHandler<object> ValueChanged;

        public event EventHandler<EditModeEndingEventArgs> EditModeEnding;

        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// ValueType is internal in this stub, unlike the library, where ValueEditor.ValueType is a
        /// public property.
        /// </summary>
        internal Type ValueType
        {
            get { return (Type)GetValue(ValueTypeProperty); }
            set { SetValue(ValueTypeProperty, value); }
        }

        /// <summary>.NET format string for the value's display text.</summary>
        public string Format
        {
            get { return (string)GetValue(FormatProperty); }
            set { SetValue(FormatProperty, value); }
        }

        /// <summary>Turns the value into the text shown while not editing, ahead of Format.</summary>
        public IValueConverter ValueToDisplayTextConverter
        {
            get { return (IValueConverter)GetValue(ValueToDisplayTextConverterProperty); }
            set { SetValue(ValueToDisplayTextConverterProperty, value); }
        }

        /// <summary>The text the value shows as when not editing.</summary>
        public string DisplayText
        {
            get
            {
                IValueConverter converter = ValueToDisplayTextConverter;
                if (converter != null)
                    return Convert.ToString(converter.Convert(Value, typeof(string), this, CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
                object value = Value;
                if (value == null || value is DBNull)
                    return string.Empty;
                if (!string.IsNullOrEmpty(Format) && value is IFormattable f)
                    return f.ToString(Format, CultureInfo.CurrentCulture);
                return ValueToText(value);
            }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public ValueConstraint ValueConstraint
        {
            get { return (ValueConstraint)GetValue(ValueConstraintProperty); }
            set { SetValue(ValueConstraintProperty, value); }
        }

        public InvalidValueBehavior InvalidValueBehavior
        {
            get { return (InvalidValueBehavior)GetValue(InvalidValueBehaviorProperty); }
            set { SetValue(InvalidValueBehaviorProperty, value); }
        }

        /// <summary>
        /// IsInEditMode is internal in this stub, unlike the library, where ValueEditor exposes it
        /// publicly.
        /// </summary>
        internal bool IsInEditMode
        {
            get { return (bool)GetValue(IsInEditModeProperty); }
        }

        /// <summary>Starts an edit unless read-only or a handler cancels it.</summary>
        public bool StartEditMode()
        {
            if (IsInEditMode || IsReadOnly)
                return IsInEditMode;
            var starting = new EditModeStartingEventArgs();
            EditModeStarting?.Invoke(this, starting);
            if (starting.Cancel)
                return false;
            _originalValue = Value;
            SetValue(IsInEditModePropertyKey, true);
            SyncText();
            if (!IsKeyboardFocusWithin)
                FocusEditPart();
            return true;
        }

        /// <summary>
        /// Ends the edit unless an EditModeEnding handler sets Handled (and the end is not forced): keeps the typed value
        /// when accepted and valid, keeps editing on an invalid one when RetainValue, else restores the old value.
        /// </summary>
        internal bool EndEditMode(bool acceptChanges, bool force)
        {
            if (!IsInEditMode)
                return true;
            var ending = new EditModeEndingEventArgs(acceptChanges);
            EditModeEnding?.Invoke(this, ending);
            if (ending.Handled && !force)
                return false;
            acceptChanges = ending.AcceptChanges;
            object value;
            bool valid = TryParse(Text, out value) && (ValueConstraint == null || ValueConstraint.Validate(value, ValueType));
            if (!acceptChanges || (!valid && InvalidValueBehavior != InvalidValueBehavior.RetainValue))
                Value = _originalValue;
            else if (!valid && !force)
                return false;
            else if (valid)
                Value = value;
            SetValue(IsInEditModePropertyKey, false);
            SyncText();
            EditModeEnded?.Invoke(this, new EditModeEndedEventArgs(acceptChanges));
            return true;
        }

        protected virtual void FocusEditPart()
        {
            Focus();
        }

        protected override void OnGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnGotKeyboardFocus(e);
            if (!IsReadOnly)
                StartEditMode();
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            if (!IsKeyboardFocusWithin)
                EndEditMode(true, false);
        }

        /// <summary>The text of a value: while editing the plain text, otherwise the display text (converter, else Format).</summary>
        protected virtual string ValueToText(object value)
        {
            if (value == null || value is DBNull)
                return string.Empty;
            if (!IsInEditMode && ValueToDisplayTextConverter != null)
                return Convert.ToString(ValueToDisplayTextConverter.Convert(value, typeof(string), this, CultureInfo.CurrentCulture), CultureInfo.CurrentCulture);
            if (!IsInEditMode && !string.IsNullOrEmpty(Format) && value is IFormattable f)
                return f.ToString(Format, CultureInfo.CurrentCulture);
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Parses text into ValueType; empty text gives null.</summary>
        protected virtual bool TryParse(string text, out object value)
        {
            value = null;
            Type type = ValueType ?? typeof(string);
            if (type == typeof(string) || type == typeof(object))
            {
                value = text;
                return true;
            }
            if (string.IsNullOrEmpty(text))
                return true;
            try
            {
                Type target = Nullable.GetUnderlyingType(type) ?? type;
                if (Infragistics.Windows.Utilities.IsNumericType(target))
                    value = Convert.ChangeType(decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture), target, CultureInfo.CurrentCulture);
                else if (target == typeof(DateTime))
                    value = DateTime.Parse(text, CultureInfo.CurrentCulture);
                else
                    value = TypeDescriptor.GetConverter(target).ConvertFromString(null, CultureInfo.CurrentCulture, text);
                return true;
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is NotSupportedException || ex is ArgumentException)
            {
                return false;
            }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var editor = (ValueEditor)d;
            editor.SyncText();
            editor.OnValueChanged(e.OldValue, e.NewValue);
        }

        protected virtual void OnValueChanged(object oldValue, object newValue)
        {
            ValueChanged?.Invoke(this, newValue);
        }

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var editor = (ValueEditor)d;
            editor.TextChanged?.Invoke(editor, new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue));
            if (editor._syncing)
                return;
            object value;
            // Typed text becomes the value at once when it parses; the constraint is checked when the edit ends.
            if (editor.TryParse((string)e.NewValue, out value))
            {
                editor._syncing = true;
                try { editor.Value = value; }
                finally { editor._syncing = false; }
            }
        }

        protected void SyncText()
        {
            if (_syncing)
                return;
            _syncing = true;
            try { Text = ValueToText(Value); }
            finally { _syncing = false; }
        }

        /// <summary>The editor type a grid cell uses for values of the type.</summary>
        internal static Type DefaultEditorTypeFor(Type type)
        {
            Type t = Nullable.GetUnderlyingType(type ?? typeof(object)) ?? type;
            if (t == typeof(bool))
                return typeof(XamCheckEditor);
            return typeof(XamTextEditor);
        }

        /// <summary>The Format a style sets, if any.</summary>
        internal static string FormatFromStyle(Style style)
        {
            for (Style s = style; s != null; s = s.BasedOn)
            {
                foreach (SetterBase b in s.Setters)
                {
                    if (b is Setter setter && setter.Property != null && setter.Property.Name == "Format")
                        return setter.Value as string;
                }
            }
            return null;
        }

        protected static ControlTemplate TextBoxTemplate(Type owner)
        {
            var box = new FrameworkElementFactory(typeof(TextBox), "PART_Text");
            box.SetBinding(TextBox.TextProperty, new Binding("Text") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay, UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged });
            box.SetBinding(TextBoxBase.IsReadOnlyProperty, new Binding("IsReadOnly") { RelativeSource = RelativeSource.TemplatedParent });
            box.SetValue(Control.HorizontalContentAlignmentProperty, new TemplateBindingExtension(Control.HorizontalContentAlignmentProperty));
            box.SetValue(Control.VerticalContentAlignmentProperty, new TemplateBindingExtension(Control.VerticalContentAlignmentProperty));
            box.SetValue(Control.BorderThicknessProperty, new Thickness(0));
            box.SetValue(Control.BackgroundProperty, new TemplateBindingExtension(Control.BackgroundProperty));
            box.SetValue(Control.ForegroundProperty, new TemplateBindingExtension(Control.ForegroundProperty));
            return new ControlTemplate(owner) { VisualTree = box };
        }
    }

    /// <summary>Base of the text-box editors.</summary>
    public abstract class TextEditorBase : ValueEditor
    {
        private TextBox Box
        {
            get { return GetTemplateChild("PART_Text") as TextBox; }
        }

        /// <summary>The selected part of the text.</summary>
        public string SelectedText
        {
            get { return Box == null ? string.Empty : Box.SelectedText; }
            set { if (Box != null) Box.SelectedText = value; }
        }

        public void SelectAll()
        {
            ApplyTemplate();
            Box?.SelectAll();
        }

        protected override void FocusEditPart()
        {
            if (GetTemplateChild("PART_Text") is TextBox box)
                box.Focus();
            else
                base.FocusEditPart();
        }
    }

    /// <summary>Edits a value as free text.</summary>
    public class XamTextEditor : TextEditorBase
    {
        static XamTextEditor()
        {
            TemplateProperty.OverrideMetadata(typeof(XamTextEditor), new FrameworkPropertyMetadata(TextBoxTemplate(typeof(XamTextEditor))));
        }
    }

    /// <summary>
    /// Edits text through a mask: '#', '9', '0', 'n' take a digit, 'A'/'a' a letter or digit, '?'/'L' a letter, '&amp;'/'C'
    /// any character, '{char:N:set}' N characters of a set, '&gt;'/'&lt;' switch to upper/lower case, '\' escapes; the other
    /// characters are literals. DataMode says whether the value keeps the literals.
    /// </summary>
    public class XamMaskedEditor : TextEditorBase
    {
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register("Mask", typeof(string), typeof(XamMaskedEditor),
            new FrameworkPropertyMetadata(null, (d, e) => ((XamMaskedEditor)d).SyncText()));

        public static readonly DependencyProperty DataModeProperty = DependencyProperty.Register("DataMode", typeof(MaskMode), typeof(XamMaskedEditor),
            new FrameworkPropertyMetadata(MaskMode.Raw));

        static XamMaskedEditor()
        {
            TemplateProperty.OverrideMetadata(typeof(XamMaskedEditor), new FrameworkPropertyMetadata(TextBoxTemplate(typeof(XamMaskedEditor))));
        }

        public string Mask
        {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public MaskMode DataMode
        {
            get { return (MaskMode)GetValue(DataModeProperty); }
            set { SetValue(DataModeProperty, value); }
        }

        protected override string ValueToText(object value)
        {
            MaskPosition[] positions = MaskPosition.Parse(Mask);
            if (positions == null || value == null || value is DBNull || (value is IFormattable && !(value is string) && Utilities.IsNumericType(value.GetType())))
                return base.ValueToText(value);
            return Apply(positions, Convert.ToString(value, CultureInfo.CurrentCulture), true);
        }

        protected override bool TryParse(string text, out object value)
        {
            MaskPosition[] positions = MaskPosition.Parse(Mask);
            if (positions == null || Utilities.IsNumericType(ValueType) || string.IsNullOrEmpty(text))
                return base.TryParse(text, out value);
            value = null;
            string masked = Apply(positions, text, false);
            if (masked == null)
                return false;
            string raw = new string(masked.Where((c, i) => i < positions.Length && !positions[i].IsLiteral && c != ' ').ToArray());
            return base.TryParse(DataMode == MaskMode.Raw ? raw : masked.TrimEnd(), out value);
        }

        /// <summary>Lays the input's characters into the input positions; null when one does not fit its position.</summary>
        private static string Apply(MaskPosition[] positions, string input, bool lenient)
        {
            var sb = new StringBuilder();
            int k = 0;
            foreach (MaskPosition p in positions)
            {
                if (p.IsLiteral)
                {
                    sb.Append(p.Literal);
                    if (k < input.Length && input[k] == p.Literal)
                        k++;
                    continue;
                }
                if (k >= input.Length)
                {
                    sb.Append(' ');
                    continue;
                }
                char c = input[k++];
                if (!p.Accepts(c))
                {
                    if (!lenient)
                        return null;
                }
                sb.Append(p.Convert(c));
            }
            return sb.ToString().TrimEnd();
        }

        private sealed class MaskPosition
        {
            internal bool IsLiteral;
            internal char Literal;
            internal Regex Pattern;
            internal int Case;

            internal bool Accepts(char c)
            {
                return Pattern.IsMatch(c.ToString()) || (Case != 0 && Pattern.IsMatch(Convert(c).ToString()));
            }

            internal char Convert(char c)
            {
                return Case > 0 ? char.ToUpper(c, CultureInfo.CurrentCulture) : Case < 0 ? char.ToLower(c, CultureInfo.CurrentCulture) : c;
            }

            internal static MaskPosition[] Parse(string mask)
            {
                if (string.IsNullOrEmpty(mask))
                    return null;
                var list = new System.Collections.Generic.List<MaskPosition>();
                int caseMode = 0;
                for (int i = 0; i < mask.Length; i++)
                {
                    char m = mask[i];
                    if (m == '>') { caseMode = 1; continue; }
                    if (m == '<') { caseMode = -1; continue; }
                    if (m == '\\' && i + 1 < mask.Length) { list.Add(new MaskPosition { IsLiteral = true, Literal = mask[++i] }); continue; }
                    if (m == '{')
                    {
                        int end = mask.IndexOf('}', i);
                        string[] parts = end < 0 ? new string[0] : mask.Substring(i + 1, end - i - 1).Split(':');
                        int count;
                        if (parts.Length == 3 && parts[0] == "char" && int.TryParse(parts[1], out count))
                        {
                            var re = new Regex("^[" + parts[2].Replace("\\", "\\\\").Replace("]", "\\]") + "]$");
                            for (int n = 0; n < count; n++)
                                list.Add(new MaskPosition { Pattern = re, Case = caseMode });
                            i = end;
                            continue;
                        }
                    }
                    string pattern = null;
                    switch (m)
                    {
                        case '#': case '9': case '0': case 'n': pattern = "^[0-9]$"; break;
                        case 'A': case 'a': pattern = "^[\\p{L}0-9]$"; break;
                        case '?': case 'L': pattern = "^\\p{L}$"; break;
                        case '&': case 'C': pattern = "^.$"; break;
                    }
                    list.Add(pattern == null ? new MaskPosition { IsLiteral = true, Literal = m } : new MaskPosition { Pattern = new Regex(pattern), Case = caseMode });
                }
                return list.ToArray();
            }
        }
    }

    /// <summary>Edits a value by picking one of the items of its ItemsProvider.</summary>
    public class XamComboEditor : TextEditorBase
    {
        public static readonly DependencyProperty ItemsProviderProperty = DependencyProperty.Register("ItemsProvider", typeof(ComboBoxItemsProvider), typeof(XamComboEditor),
            new FrameworkPropertyMetadata(null, (d, e) => ((XamComboEditor)d).ApplyProvider()));

        static XamComboEditor()
        {
            var combo = new FrameworkElementFactory(typeof(ComboBox), "PART_Combo");
            combo.SetBinding(Selector.SelectedValueProperty, new Binding("Value") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay });
            combo.SetBinding(UIElement.IsEnabledProperty, new Binding("IsReadOnly") { RelativeSource = RelativeSource.TemplatedParent, Converter = new NotConverter() });
            TemplateProperty.OverrideMetadata(typeof(XamComboEditor), new FrameworkPropertyMetadata(new ControlTemplate(typeof(XamComboEditor)) { VisualTree = combo }));
            ValueTypeProperty.OverrideMetadata(typeof(XamComboEditor), new FrameworkPropertyMetadata(typeof(object)));
        }

        public ComboBoxItemsProvider ItemsProvider
        {
            get { return (ComboBoxItemsProvider)GetValue(ItemsProviderProperty); }
            set { SetValue(ItemsProviderProperty, value); }
        }

        /// <summary>The shown text of the item whose value is the editor's value.</summary>
        protected override string ValueToText(object value)
        {
            ComboBoxItemsProvider provider = ItemsProvider;
            if (provider != null)
            {
                object item = provider.FindByValue(value);
                if (item != null)
                    return provider.GetText(item);
            }
            return base.ValueToText(value);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            ApplyProvider();
        }

        private void ApplyProvider()
        {
            if (GetTemplateChild("PART_Combo") is ComboBox combo)
            {
                ComboBoxItemsProvider provider = ItemsProvider;
                combo.ItemsSource = provider == null ? null : provider.ItemsSource;
                combo.DisplayMemberPath = provider == null ? null : provider.DisplayMemberPathResolved;
                combo.SelectedValuePath = provider == null ? null : provider.ValuePathResolved;
                SyncText();
            }
        }

        protected override void FocusEditPart()
        {
            if (GetTemplateChild("PART_Combo") is ComboBox combo)
                combo.Focus();
            else
                base.FocusEditPart();
        }

        private sealed class NotConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return !(value is bool b && b);
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                return !(value is bool b && b);
            }
        }
    }

    /// <summary>Edits a boolean with a check box.</summary>
    public class XamCheckEditor : ValueEditor
    {
        internal static readonly DependencyProperty IsCheckedProperty = DependencyProperty.Register("IsChecked", typeof(bool?), typeof(XamCheckEditor),
            new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, (d, e) =>
            {
                var editor = (XamCheckEditor)d;
                if (!Equals(editor.Value, e.NewValue))
                    editor.Value = e.NewValue;
            }));

        static XamCheckEditor()
        {
            var box = new FrameworkElementFactory(typeof(CheckBox), "PART_Check");
            box.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsChecked") { RelativeSource = RelativeSource.TemplatedParent, Mode = BindingMode.TwoWay });
            box.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Center);
            box.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            TemplateProperty.OverrideMetadata(typeof(XamCheckEditor), new FrameworkPropertyMetadata(new ControlTemplate(typeof(XamCheckEditor)) { VisualTree = box }));
            ValueTypeProperty.OverrideMetadata(typeof(XamCheckEditor), new FrameworkPropertyMetadata(typeof(bool)));
        }

        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }

        protected override void OnValueChanged(object oldValue, object newValue)
        {
            bool? check = newValue is bool b ? b : (bool?)null;
            if (newValue is string s)
                check = s == "Y" || s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
            if (IsChecked != check)
                IsChecked = check;
            base.OnValueChanged(oldValue, newValue);
        }
    }

    /// <summary>The items a combo editor offers: the items of ItemsSource, shown by DisplayMemberPath, valued by ValuePath.</summary>
    public class ComboBoxItemsProvider : FrameworkElement
    {
        internal static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(ComboBoxItemsProvider),
            new FrameworkPropertyMetadata(null));

        internal static readonly DependencyProperty DisplayMemberPathProperty = DependencyProperty.Register("DisplayMemberPath", typeof(string), typeof(ComboBoxItemsProvider),
            new FrameworkPropertyMetadata(null));

        internal static readonly DependencyProperty ValuePathProperty = DependencyProperty.Register("ValuePath", typeof(string), typeof(ComboBoxItemsProvider),
            new FrameworkPropertyMetadata(null));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string DisplayMemberPath
        {
            get { return (string)GetValue(DisplayMemberPathProperty); }
            set { SetValue(DisplayMemberPathProperty, value); }
        }

        public string ValuePath
        {
            get { return (string)GetValue(ValuePathProperty); }
            set { SetValue(ValuePathProperty, value); }
        }

        private bool HoldsDataItems
        {
            get { return ItemsSource != null && ItemsSource.Cast<object>().FirstOrDefault() is ComboBoxDataItem; }
        }

        /// <summary>ComboBoxDataItems show their DisplayText and are valued by Value.</summary>
        internal string DisplayMemberPathResolved
        {
            get { return DisplayMemberPath ?? (HoldsDataItems ? "DisplayText" : null); }
        }

        internal string ValuePathResolved
        {
            get { return ValuePath ?? (HoldsDataItems ? "Value" : null); }
        }

        internal object FindByValue(object value)
        {
            if (ItemsSource == null)
                return null;
            foreach (object item in ItemsSource)
            {
                if (Equals(Read(item, ValuePathResolved), value))
                    return item;
            }
            return null;
        }

        internal string GetText(object item)
        {
            return Convert.ToString(Read(item, DisplayMemberPathResolved), CultureInfo.CurrentCulture);
        }

        private static object Read(object item, string path)
        {
            if (item == null || string.IsNullOrEmpty(path))
                return item;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(item).Find(path, false);
            return pd == null ? null : pd.GetValue(item);
        }
    }

    /// <summary>An item of a combo editor: a value and the text shown for it.</summary>
    public class ComboBoxDataItem
    {
        public ComboBoxDataItem(object value, string displayText)
        {
            Value = value;
            DisplayText = displayText;
        }

        public object Value { get; set; }

        public string DisplayText { get; set; }

        public override string ToString()
        {
            return DisplayText;
        }
    }

    /// <summary>Rules a value must meet: bounds, lengths, a pattern, an enumeration, nullability.</summary>
    public class ValueConstraint
    {
        /// <summary>Whether an empty value is allowed; true by default.</summary>
        public bool Nullable { get; set; } = true;

        /// <summary>Whether the value meets the rules.</summary>
        internal bool Validate(object value, Type targetType)
        {
            // This stub checks only Nullable, so every non-empty value passes. The library's
            // ValueConstraint also checks the value against its bounds, lengths, pattern and
            // enumeration.
            if (value == null || value is DBNull || (value is string s && s.Length == 0))
                return Nullable;
            return true;
        }
    }

    /// <summary>What a masked editor's value holds.</summary>
    public enum MaskMode
    {
        /// <summary>
        /// This stub has only Raw and IncludeLiterals. The library's MaskMode also has
        /// IncludePromptChars, IncludeBoth and IncludeLiteralsWithPadding.
        /// </summary>
        Raw,
        IncludeLiterals
    }

    /// <summary>What happens when an edit ends on an invalid value.</summary>
    public enum InvalidValueBehavior
    {
        /// <summary>
        /// This stub has only Default and RetainValue. The library's InvalidValueBehavior also has
        /// DisplayErrorMessage and RevertValue.
        /// </summary>
        Default,
        RetainValue
    }
}
