/*
 * Builds its own control template in code, then looks up the template's named parts and wires
 * their events to one stored number. Every change goes through the Value setter. It clamps the
 * number and calls updateValueString, which puts the text in the box and raises
 * ValueStringChanged. ValueChanged is raised only when the number actually differs. Typed text
 * reaches Value through ParseValue, so text that cannot be read leaves the number as it was. The
 * constructor order matters: apply the template, find the parts, then format the first value.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace CustomControlLibrary
{
    /// <summary>
    /// A number field with up and down buttons: the buttons and the arrow keys step the value by
    /// Change within Minimum and Maximum, and typed text is read when the field loses focus or
    /// Enter is pressed. The field is the template's part named "Edit". Subclasses format and read
    /// the text (FormatValue, ParseValue).
    /// </summary>
    public class NumericUpDown : Control
    {
        /// <summary>
        /// Starts at 0 and is brought into range only when Value is set; changing Minimum or
        /// Maximum later does not move it.
        /// </summary>
        private double m_value;

        private string m_valueString = "";

        private TextBox m_edit;

        /// <summary>An empty text stands for no value (NaN) instead of being refused.</summary>
        protected bool m_bAllowEmpty;

        /// <summary>
        /// Plain fields with no change notification, read at the moment a value is set or stepped.
        /// </summary>
        public double Maximum = 100;

        public double Minimum = 0;

        public double Change = 1;

        public event RoutedPropertyChangedEventHandler<double> ValueChanged;

        public event RoutedPropertyChangedEventHandler<string> ValueStringChanged;

        public NumericUpDown()
        {
            Template = CreateTemplate();
            // The named parts exist only after the template is applied; before this, FindName
            // would find no "Edit" box, and subscribing to its events would throw.
            ApplyTemplate();
            m_edit = (TextBox)Template.FindName("Edit", this);
            m_edit.LostFocus += (s, e) => ReadText();
            m_edit.KeyDown += OnEditKeyDown;
            ((RepeatButton)Template.FindName("Up", this)).Click += (s, e) => Step(1);
            ((RepeatButton)Template.FindName("Down", this)).Click += (s, e) => Step(-1);
            // Shows the starting value (0 under the current culture) in the box before the user
            // sees the control.
            updateValueString();
        }

        private static ControlTemplate CreateTemplate()
        {
            FrameworkElementFactory grid = new FrameworkElementFactory(typeof(Grid));
            FrameworkElementFactory c0 = new FrameworkElementFactory(typeof(ColumnDefinition));
            c0.SetValue(ColumnDefinition.WidthProperty, new GridLength(1, GridUnitType.Star));
            FrameworkElementFactory c1 = new FrameworkElementFactory(typeof(ColumnDefinition));
            // The buttons get a fixed 16-unit column, and the text box spans both rows of the wide
            // column. The two rows share the height equally, one for each button.
            c1.SetValue(ColumnDefinition.WidthProperty, new GridLength(16));
            FrameworkElementFactory r0 = new FrameworkElementFactory(typeof(RowDefinition));
            FrameworkElementFactory r1 = new FrameworkElementFactory(typeof(RowDefinition));
            grid.AppendChild(c0);
            grid.AppendChild(c1);
            grid.AppendChild(r0);
            grid.AppendChild(r1);
            FrameworkElementFactory edit = new FrameworkElementFactory(typeof(TextBox), "Edit");
            edit.SetValue(Grid.RowSpanProperty, 2);
            edit.SetValue(Control.HorizontalContentAlignmentProperty, new TemplateBindingExtension(Control.HorizontalContentAlignmentProperty));
            edit.SetValue(Control.VerticalContentAlignmentProperty, new TemplateBindingExtension(Control.VerticalContentAlignmentProperty));
            grid.AppendChild(edit);
            FrameworkElementFactory up = new FrameworkElementFactory(typeof(RepeatButton), "Up");
            up.SetValue(Grid.ColumnProperty, 1);
            up.SetValue(ContentControl.ContentProperty, "\u25B4");
            grid.AppendChild(up);
            FrameworkElementFactory down = new FrameworkElementFactory(typeof(RepeatButton), "Down");
            down.SetValue(Grid.ColumnProperty, 1);
            down.SetValue(Grid.RowProperty, 1);
            down.SetValue(ContentControl.ContentProperty, "\u25BE");
            grid.AppendChild(down);
            ControlTemplate template = new ControlTemplate(typeof(NumericUpDown));
            template.VisualTree = grid;
            return template;
        }

        /// <summary>The value; setting it keeps it within Minimum and Maximum (NaN stays when empty is allowed).</summary>
        public double Value
        {
            get { return m_value; }
            set
            {
                double v = value;
                // With Minimum 0 and Maximum 100, setting 150 gives 100. NaN becomes Minimum (0)
                // unless empty values are allowed, in which case NaN is kept unclamped.
                if (!double.IsNaN(v) || !m_bAllowEmpty)
                {
                    if (double.IsNaN(v))
                    {
                        v = Minimum;
                    }
                    v = Math.Max(Minimum, Math.Min(Maximum, v));
                }
                double old = m_value;
                m_value = v;
                updateValueString();
                // Equals is used because NaN == NaN is false; Equals treats two NaNs as the same,
                // so going from empty to empty raises no event.
                if (!old.Equals(v) && ValueChanged != null)
                {
                    ValueChanged(this, new RoutedPropertyChangedEventArgs<double>(old, v));
                }
            }
        }

        /// <summary>The value as the field shows it; setting it reads the text as typed text is read.</summary>
        public string ValueString
        {
            get { return m_valueString; }
            set
            {
                Value = ParseValue(value);
                updateValueString();
            }
        }

        public bool IsReadOnly
        {
            get { return m_edit.IsReadOnly; }
            set { m_edit.IsReadOnly = value; }
        }

        protected virtual string FormatValue()
        {
            if (double.IsNaN(m_value))
            {
                return "";
            }
            return m_value.ToString(CultureInfo.CurrentCulture);
        }

        protected virtual double ParseValue(string value)
        {
            if (string.IsNullOrEmpty(value) && m_bAllowEmpty)
            {
                return double.NaN;
            }
            double v;
            // Text that does not parse gives back the current value. For example, "abc" with value
            // 5 returns 5, and the caller then rewrites the box to "5". An empty text is refused
            // the same way when empty is not allowed.
            return double.TryParse(value, NumberStyles.Float, CultureInfo.CurrentCulture, out v) ? v : m_value;
        }

        /// <summary>Shows the value as FormatValue writes it.</summary>
        protected void updateValueString()
        {
            string old = m_valueString;
            // A null from an overriding FormatValue is kept as an empty string, so the comparisons
            // below never see null.
            m_valueString = FormatValue() ?? "";
            // The box's Text is written only when it differs from the formatted value.
            if (m_edit != null && m_edit.Text != m_valueString)
            {
                m_edit.Text = m_valueString;
            }
            if (old != m_valueString && ValueStringChanged != null)
            {
                ValueStringChanged(this, new RoutedPropertyChangedEventArgs<string>(old, m_valueString));
            }
        }

        private void ReadText()
        {
            Value = ParseValue(m_edit.Text);
            updateValueString();
        }

        private void Step(int nDirection)
        {
            if (IsReadOnly)
            {
                return;
            }
            // Text that was typed but not yet committed is read first, so it becomes the base of
            // the step. With value 5, typed "12" and Change 1, Up gives 13, still clamped to
            // Maximum. An empty value steps from Minimum.
            ReadText();
            Value = (double.IsNaN(m_value) ? Minimum : m_value) + nDirection * Change;
        }

        private void OnEditKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                ReadText();
            }
            else if (e.Key == Key.Up)
            {
                Step(1);
                // Marking the key handled stops the routed event here, after the value has been
                // stepped.
                e.Handled = true;
            }
            else if (e.Key == Key.Down)
            {
                Step(-1);
                e.Handled = true;
            }
        }
    }
}
