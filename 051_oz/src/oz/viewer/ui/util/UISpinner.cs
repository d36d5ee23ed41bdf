/*
 * Wraps an OZNumericUpDown as a UIComponent and forwards value, alignment, colours, enabled and
 * read-only state, focus and listener registration to the inner control. Text goes in and out
 * through the spinner's SpinnerNumberModel, and setModel or init_setValue copy that model's value,
 * range and step onto the control. Changes to the read-only flag, focus and the input filter run
 * through ViewerContext.InvokeUI. One ValueChanged handler is remembered so it can be detached and
 * reattached around other work.
 */
using oz.viewer.ui.util;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

    /// <summary>
    /// Adapter exposing an OZNumericUpDown through the UIComponent interface; value, text and formatting
    /// go through the spinner's model.
    /// </summary>
    class UISpinner : UIComponent
    {
        OZNumericUpDown m_spinner = new OZNumericUpDown(); // NumericUpDown;
        SpinnerDefaultEditor m_editor = null;

        /// <summary>
        /// Hides the base getValue with the spinner's numeric Value, so callers typed as
        /// UIComponent still reach the base version.
        /// </summary>
        public new double getValue()
        {
            return (double)m_spinner.Value;
        }
        public new void setValue(double value)
        {
            m_spinner.Value = value;
        }

        /// <summary>
        /// Returns the control's own display string, while XFLbq formats the current value through
        /// the model.
        /// </summary>
        public String Xgvcq()
        {
            return m_spinner.ValueString;
        }

        public void Xkucq()
        {
            m_spinner.InvalidateMeasure();
        }

        /// <summary>The number format of the model changed: the field is measured again.</summary>
        public void notifyFormatChange()
        {
            Xkucq();
        }
        public override FrameworkElement getOriginal()
        {
            // A non-null xywdQ from the base class is returned in place of the spinner.
            if (xywdQ != null)
            {
                return xywdQ;
            }
            return m_spinner;
        }

        public override void setEnabled(bool enabled)
        {
            m_spinner.IsEnabled = enabled;
        }

        public override bool isEnabled()
        {
            return m_spinner.IsEnabled;
        }

        /// <summary>
        /// Same effect as setHorizontalAlignment.
        /// </summary>
        internal void setTextAlgin(HorizontalAlignment horizontalAlignment)
        {
            m_spinner.HorizontalContentAlignment = horizontalAlignment;
        }

        /// <summary>
        /// The editor is made once, on first request, unless setEditor has already supplied one.
        /// </summary>
        public SpinnerDefaultEditor XABq(){
            if (m_editor == null){
                m_editor = new SpinnerDefaultEditor(this);
            }
            return m_editor;
        }
        /// <summary>
        /// new HorizontalAlignment() is the enum's zero value, which is Left.
        /// </summary>
        public static readonly HorizontalAlignment xuIQ = new HorizontalAlignment();

        internal virtual void setHorizontalAlignment(HorizontalAlignment horizontalAlignment)
        {
            m_spinner.HorizontalContentAlignment = horizontalAlignment;
        }

        internal virtual void setVerticalAlignment(VerticalAlignment verticalAlignment)
        {
            m_spinner.VerticalContentAlignment= verticalAlignment ;

        }

        internal string XFLbq()
        {
            return m_spinner.OZGetValue();
        }

        internal void setText(String value)
        {
            m_spinner.OZSetValue(value);
        }

        internal void setEditor(SpinnerDefaultEditor editor)
        {
            m_editor=editor;
        }

        public void addKeyListener(KeyEventHandler up, KeyEventHandler down)
        {
            if (up!= null)
            {
                m_spinner.KeyUp += up;
            }
            if (down != null)
            {
                m_spinner.KeyDown += down;
            }
        }

        public void addFocusListener(RoutedEventHandler got, RoutedEventHandler lost)
        {
            if (got != null)
            {
                m_spinner.GotFocus += got;
            }
            if (lost != null)
            {
                m_spinner.LostFocus += lost;
            }
        }
            
        public void setModel(SpinnerNumberModel model)
        {
            m_spinner.setModel(model);
        }
        public SpinnerNumberModel getModel()
        {
            return m_spinner.getModel();
        }
        /// <summary>
        /// Passing the current model back into setModel copies its flag, value, range and step onto
        /// the control again; getModel creates a default model if none exists yet.
        /// </summary>
        internal void Xhvcq()
        {
            m_spinner.setModel(m_spinner.getModel());
        }

        /// <summary>The spinner starts from its model's value, range and step.</summary>
        internal void init_setValue()
        {
            Xhvcq();
        }

        public const HorizontalAlignment JTextField_RIGHT = HorizontalAlignment.Right;

        public SpinnerDefaultEditor getEditor()
        {
            return XABq();
        }

        /// <summary>
        /// The field takes only what a number is written with: digits, a sign and a decimal
        /// point.
        /// </summary>
        internal void installDocumentFilter()
        {
            ViewerContext.InvokeUI(() =>
            {
                // The template must be applied before FindName can return the "Edit" text box; if
                // the template has no such part, no filter is installed.
                m_spinner.ApplyTemplate();
                TextBox edit = m_spinner.Template.FindName("Edit", m_spinner) as TextBox;
                if (edit != null)
                {
                    edit.PreviewTextInput += (s, e) =>
                    {
                        // Each character is checked on its own, so the shape of the number is not
                        // validated, and one disallowed character cancels the whole input chunk:
                        // for example "1a" is dropped entirely, not just the "a".
                        foreach (char c in e.Text)
                        {
                            if (!char.IsDigit(c) && c != '-' && c != '+' && c != '.')
                            {
                                e.Handled = true;
                                return;
                            }
                        }
                    };
                }
            });
        }


        /// <summary>
        /// Only the handler passed to the latest addChangeListener is remembered; XFobq and XEobq
        /// detach and reattach that one.
        /// </summary>
        RoutedPropertyChangedEventHandler<double> m_changeHandler=null;
        public void addChangeListener(RoutedPropertyChangedEventHandler<double> handler)
        {
            m_changeHandler = handler;
            m_spinner.ValueChanged += handler;
        }

        public void removeChangeListener(RoutedPropertyChangedEventHandler<double> handler)
        {
            m_spinner.ValueChanged -= handler;
        }

        RoutedPropertyChangedEventHandler<String> m_valueStringHandler = null;
        public void addValueStringChangeListener(RoutedPropertyChangedEventHandler<String> handler)
        {
            m_valueStringHandler = handler;
            m_spinner.ValueStringChanged += handler;
        }

        public void removeValueStringChangeListener(RoutedPropertyChangedEventHandler<String> handler)
        {
            m_spinner.ValueStringChanged -= handler;
        }

        /// <summary>
        /// Stops the remembered ValueChanged handler from firing until XEobq adds it back; does
        /// nothing if no handler was registered.
        /// </summary>
        internal void XFobq()
        {
            if (m_changeHandler != null)
            {
                m_spinner.ValueChanged -= m_changeHandler;
            }
        }

        /// <summary>
        /// Must follow an XFobq, because calling it without one subscribes the handler a second
        /// time and it then runs twice per change.
        /// </summary>
        internal void XEobq()
        {
            if (m_changeHandler != null)
            {
                m_spinner.ValueChanged += m_changeHandler;
            }
        }

        internal void setForeground(OZColor c){
            m_spinner.Foreground = c.XBtcq();
        }

        internal void setBackground(OZColor c)
        {
            m_spinner.Background = c.XBtcq();
        }

        /// <summary>
        /// Focus goes to the template's "Edit" text box so keystrokes reach the editable field; the
        /// base focus request is the fallback when that part is not found.
        /// </summary>
        internal override void requestFocusInWindow()
        {
            ViewerContext.InvokeUI(() =>
            {
                var edit = (Control)m_spinner.Template.FindName("Edit", m_spinner);
                if (edit != null)
                    UIElementUtil.Focus(edit);
                else
                    baseRequestFocusInWindow();
            });
        }

        /// <summary>
        /// Lets the lambda above reach the base implementation through an ordinary instance method.
        /// </summary>
        void baseRequestFocusInWindow()
        {
            base.requestFocusInWindow();
        }

        internal void setEditable(bool b)
        {
            ViewerContext.InvokeUI(() =>
            {
                m_spinner.IsReadOnly = !b;
            });
        }

        /// <summary>
        /// The value is written inside the InvokeUI action and returned after InvokeUI returns.
        /// </summary>
        internal bool isEditable()
        {
            bool bEditable = false;
            ViewerContext.InvokeUI(() =>
            {
                bEditable = !m_spinner.IsReadOnly;
            });
            return bEditable;
        }
    }


