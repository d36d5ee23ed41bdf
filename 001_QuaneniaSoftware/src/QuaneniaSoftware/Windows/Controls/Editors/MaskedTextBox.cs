using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors
{
    /// <summary>
    ///  Represents a text editor designed for text that must be formatted a specific way.
    /// </summary>
    public class MaskedTextBox : TextBoxBase
    {
        private bool lockTextBinding = true;
        private bool lockTextNotification = true;
        private SegmentList mask;

        /// <summary>
        /// Gets the identifier for the <see cref="IsMatchedChanged"/> event.
        /// </summary>
        public static readonly RoutedEvent IsMatchedChangedEvent = EventManager.RegisterRoutedEvent(
            "IsMatchedChanged", RoutingStrategy.Bubble, typeof(EventHandler<BooleanPropertyChangedRoutedEventArgs>), typeof(MaskedTextBox));

        /// <summary>
        /// Gets the identifier for the <see cref="IsMatchedTerminallyChanged"/> event.
        /// </summary>
        public static readonly RoutedEvent IsMatchedTerminallyChangedEvent = EventManager.RegisterRoutedEvent(
            "IsMatchedTerminallyChanged", RoutingStrategy.Bubble, typeof(EventHandler<BooleanPropertyChangedRoutedEventArgs>), typeof(MaskedTextBox));

        /// <summary>
        /// Gets the identifier for the <see cref="TextChanged"/> event.
        /// </summary>
        public static readonly RoutedEvent TextChangedEvent = TextBox.TextChangedEvent.AddOwner(typeof(MaskedTextBox));

        /// <summary>
        /// Gets the identifier for the <see cref="TextChanging"/> event.
        /// </summary>
        public static readonly RoutedEvent TextChangingEvent = TextBox.TextChangingEvent.AddOwner(typeof(MaskedTextBox));

        // Read-only dependency properties
        private static readonly DependencyPropertyKey IsMatchedPropertyKey = DependencyProperty.RegisterReadOnly(
            "IsMatched", typeof(bool), typeof(MaskedTextBox), new FrameworkPropertyMetadata(false, OnIsMatchedChanged));
        private static readonly DependencyPropertyKey IsMatchedTerminallyPropertyKey = DependencyProperty.RegisterReadOnly(
            "IsMatchedTerminally", typeof(bool), typeof(MaskedTextBox), new FrameworkPropertyMetadata(false, OnIsMatchedTerminallyChanged));

        // Dependency properties
        /// <summary>
        /// Identifies the <see cref="IsCaseSensitive"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsCaseSensitiveProperty = DependencyProperty.Register(
            "IsCaseSensitive", typeof(bool), typeof(MaskedTextBox), new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Identifies the <see cref="IsMatched"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsMatchedProperty = IsMatchedPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="IsMatchedTerminally"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty IsMatchedTerminallyProperty = IsMatchedTerminallyPropertyKey.DependencyProperty;

        /// <summary>
        /// Identifies the <see cref="Mask"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskProperty = DependencyProperty.Register(
            "Mask", typeof(string), typeof(MaskedTextBox), new FrameworkPropertyMetadata(null, OnMaskChanged, CoerceMask), IsMaskValid);

        /// <summary>
        /// Identifies the <see cref="MaskType"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty MaskTypeProperty = DependencyProperty.Register(
            "MaskType", typeof(MaskType), typeof(MaskedTextBox), new FrameworkPropertyMetadata(MaskType.Regex, OnMaskTypeChanged));

        /// <summary>
        /// Identifies the <see cref="PromptBrush"/> depencency property.
        /// </summary>
        public static readonly DependencyProperty PromptBrushProperty = DependencyProperty.RegisterAttached(
            "PromptBrush", typeof(Brush), typeof(MaskedTextBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnPromptBrushChanged));
        
        /// <summary>
        /// Identifies the <see cref="PromptChar"/> depencency property.
        /// </summary>
        public static readonly DependencyProperty PromptCharProperty = DependencyProperty.RegisterAttached(
            "PromptChar", typeof(char), typeof(MaskedTextBox), new FrameworkPropertyMetadata('_', FrameworkPropertyMetadataOptions.Inherits, OnPromptCharChanged));
        
        /// <summary>
        /// Identifies the <see cref="PromptGeometry"/> depencency property.
        /// </summary>
        public static readonly DependencyProperty PromptGeometryProperty = DependencyProperty.RegisterAttached(
            "PromptGeometry", typeof(Geometry), typeof(MaskedTextBox), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnPromptGeometryChanged));
        
        /// <summary>
        /// Identifies the <see cref="PromptIndicatorType"/> depencency property.
        /// </summary>
        public static readonly DependencyProperty PromptIndicatorTypeProperty = DependencyProperty.RegisterAttached(
            "PromptIndicatorType", typeof(IndicatorType), typeof(MaskedTextBox), new FrameworkPropertyMetadata(IndicatorType.Geometry, FrameworkPropertyMetadataOptions.Inherits, OnPromptIndicatorTypeChanged));
        
        /// <summary>
        /// Identifies the <see cref="PromptIndicatorVisibility"/> depencency property.
        /// </summary>
        public static readonly DependencyProperty PromptIndicatorVisibilityProperty = DependencyProperty.RegisterAttached(
            "PromptIndicatorVisibility", typeof(IndicatorVisibility), typeof(MaskedTextBox), new FrameworkPropertyMetadata(IndicatorVisibility.FocusedOnly, FrameworkPropertyMetadataOptions.Inherits, OnPromptIndicatorVisibilityChanged));

        /// <summary>
        /// Identifies the <see cref="Text"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty TextProperty = TextBox.TextProperty.AddOwner(
            typeof(MaskedTextBox), new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnTextChanged, CoerceText, true, System.Windows.Data.UpdateSourceTrigger.LostFocus));

        /// <summary>
        /// Occurs when the <see cref="IsMatched"/> property is changed.
        /// </summary>
        [Description("Occurs when the IsMatched property is changed.")]
        public event EventHandler<BooleanPropertyChangedRoutedEventArgs> IsMatchedChanged
        {
            add { AddHandler(IsMatchedChangedEvent, value); }
            remove { RemoveHandler(IsMatchedChangedEvent, value); }
        }

        /// <summary>
        /// Occurs when the <see cref="IsMatchedTerminally"/> property is changed.
        /// </summary>
        [Description("Occurs when the IsMatchedTerminally property is changed.")]
        public event EventHandler<BooleanPropertyChangedRoutedEventArgs> IsMatchedTerminallyChanged
        {
            add { AddHandler(IsMatchedTerminallyChangedEvent, value); }
            remove { RemoveHandler(IsMatchedTerminallyChangedEvent, value); }
        }

        /// <summary>
        /// Occurs when the <see cref="Text"/> property is changed.
        /// </summary>
        [Description("Occurs when the Text property is changed.")]
        public event EventHandler<StringPropertyChangedRoutedEventArgs> TextChanged
        {
            add { AddHandler(TextChangedEvent, value); }
            remove { RemoveHandler(TextChangedEvent, value); }
        }

        /// <summary>
        /// Occurs when the <see cref="Text"/> property is changing.
        /// </summary>
        [Description("Occurs when the Text property is changing.")]
        public event EventHandler<StringPropertyChangingRoutedEventArgs> TextChanging
        {
            add { AddHandler(TextChangingEvent, value); }
            remove { RemoveHandler(TextChangingEvent, value); }
        }

        /// <summary>
        /// Initializes all static members of the <see cref="MaskedTextBox"/> class.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static MaskedTextBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MaskedTextBox), new FrameworkPropertyMetadata(typeof(MaskedTextBox)));
            
            // Override the IsReadOnly property
            TextBoxBase.IsReadOnlyProperty.OverrideMetadata(typeof(MaskedTextBox), new FrameworkPropertyMetadata(false, OnIsReadOnlyChanged));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MaskedTextBox"/> class.
        /// </summary>
        public MaskedTextBox()
        {
            // Validate the mask
            this.CoerceValue(MaskProperty);

            // Update the mask
            this.UpdateMask();
        }

        /// <summary>
        /// Coerces the value of the <see cref="Mask"/> property.
        /// </summary>
        /// <param name="d">The object on which the <see cref="Mask"/> property resides.</param>
        /// <param name="baseValue">The base value of the property.</param>
        /// <returns>
        /// The coerced value of the <see cref="Mask"/> property.
        /// </returns>
        private static object CoerceMask(DependencyObject d, object baseValue)
        {
            return (string.IsNullOrEmpty(baseValue as string) ? null : baseValue);
        }

        /// <summary>
        /// Coerces the value of the <see cref="Text"/> property.
        /// </summary>
        /// <param name="d">The object on which the <see cref="Text"/> property resides.</param>
        /// <param name="baseValue">The base value of the property.</param>
        /// <returns>
        /// The coerced value of the <see cref="Text"/> property.
        /// </returns>
        private static object CoerceText(DependencyObject d, object baseValue)
        {
            MaskedTextBox maskedTextBox = d as MaskedTextBox;
            if ((maskedTextBox != null) && maskedTextBox.lockTextNotification)
            {
                StringPropertyChangingRoutedEventArgs e = new StringPropertyChangingRoutedEventArgs(TextChangingEvent, maskedTextBox.Text, baseValue as string);
                e.Source = maskedTextBox;
                maskedTextBox.OnTextChanging(e);
                if (e.Cancel)
                    return e.OldValue;
                return e.NewValue;
            }
            return baseValue;
        }

        /// <summary>
        /// Called when the value of the <see cref="IsMatched"/> dependency property changes.
        /// </summary>
        /// <param name="d">The object on which the <see cref="IsMatched"/> property has changed its value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new value of the <see cref="IsMatched"/> property.</param>
        private static void OnIsMatchedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox maskedTextBox = d as MaskedTextBox;
            if (maskedTextBox != null)
                maskedTextBox.OnIsMatchedChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        /// <summary>
        /// Called when the value of the <see cref="IsMatchedTerminally"/> dependency property changes.
        /// </summary>
        /// <param name="d">The object on which the <see cref="IsMatchedTerminally"/> property has changed its value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new value of the <see cref="IsMatchedTerminally"/> property.</param>
        private static void OnIsMatchedTerminallyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox maskedTextBox = d as MaskedTextBox;
            if (maskedTextBox != null)
                maskedTextBox.OnIsMatchedTerminallyChanged((bool)e.OldValue, (bool)e.NewValue);
        }

        /// <summary>
        /// Called when the value of the IsReadOnly dependency property changes.
        /// </summary>
        /// <param name="d">The object on which the IsReadOnly property has changed its value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new value of the IsReadOnly property.</param>
        private static void OnIsReadOnlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox textBox = d as MaskedTextBox;
            if (textBox != null)
            {
                // Update the automation peer
                MaskedTextBoxAutomationPeer automationPeer = UIElementAutomationPeer.FromElement(textBox) as MaskedTextBoxAutomationPeer;
                if (automationPeer != null)
                    automationPeer.InvalidateProperty((bool)e.OldValue, (bool)e.NewValue);
            }
        }

        /// <summary>
        /// Called when the value of the <see cref="Mask"/> dependency property changes.
        /// </summary>
        /// <param name="d">The object on which the <see cref="Mask"/> property has changed its value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new value of the <see cref="Mask"/> property.</param>
        private static void OnMaskChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox maskedTextBox = d as MaskedTextBox;
            if (maskedTextBox != null)
                maskedTextBox.UpdateMask();
        }

        /// <summary>
        /// Called when the value of the <see cref="MaskType"/> dependency property changes.
        /// </summary>
        /// <param name="d">The object on which the <see cref="MaskType"/> property has changed its value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new value of the <see cref="MaskType"/> property.</param>
        private static void OnMaskTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox maskedTextBox = d as MaskedTextBox;
            if (maskedTextBox != null)
                maskedTextBox.UpdateMask();
        }

        /// <summary>
        /// Called when the value of the <see cref="PromptBrush"/> dependency property changes.
        /// </summary>
        /// <param name="d">The object on which the <see cref="PromptBrush"/> property has changed its value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new value of the <see cref="PromptBrush"/> property.</param>
        private static void OnPromptBrushChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox maskedTextBox = d as MaskedTextBox;
            if (maskedTextBox != null)
                maskedTextBox.UpdateTextView();
        }
        
        /// <summary>
        /// Called when the value of the <see cref="PromptChar"/> dependency property changes.
        /// </summary>
        /// <param name="d">The object on which the <see cref="PromptChar"/> property has changed its value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new value of the <see cref="PromptChar"/> property.</param>
        private static void OnPromptCharChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox maskedTextBox = d as MaskedTextBox;
            if (maskedTextBox == null)
                return;

            if (maskedTextBox.PromptIndicatorType == IndicatorType.Character)
                maskedTextBox.UpdateTextView();
        }
        
        /// <summary>
        /// Called when the value of the <see cref="PromptGeometry"/> dependency property changes.
        /// </summary>
        /// <param name="d">The object on which the <see cref="PromptGeometry"/> property has changed its value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new value of the <see cref="PromptGeometry"/> property.</param>
        private static void OnPromptGeometryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox maskedTextBox = d as MaskedTextBox;
            if (maskedTextBox == null)
                return;

            if (IndicatorType.Geometry == maskedTextBox.PromptIndicatorType)
                maskedTextBox.UpdateTextView();
        }

        /// <summary>
        /// Called when the value of the <see cref="PromptIndicatorType"/> dependency property changes.
        /// </summary>
        /// <param name="d">The object on which the <see cref="PromptIndicatorType"/> property has changed its value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new value of the <see cref="PromptIndicatorType"/> property.</param>
        private static void OnPromptIndicatorTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox maskedTextBox = d as MaskedTextBox;
            if (maskedTextBox != null)
                maskedTextBox.UpdateTextView();
        }
        
        /// <summary>
        /// Called when the value of the <see cref="PromptIndicatorVisibility"/> dependency property changes.
        /// </summary>
        /// <param name="d">The object on which the <see cref="PromptIndicatorVisibility"/> property has changed its value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new value of the <see cref="PromptIndicatorVisibility"/> property.</param>
        private static void OnPromptIndicatorVisibilityChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox maskedTextBox = d as MaskedTextBox;
            if (maskedTextBox != null)
                maskedTextBox.UpdateTextView();
        }

        /// <summary>
        /// Called when the value of the <see cref="Text"/> dependency property changes.
        /// </summary>
        /// <param name="d">The object on which the <see cref="Text"/> property has changed its value.</param>
        /// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the old and new value of the <see cref="Text"/> property.</param>
        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            MaskedTextBox maskedTextBox = d as MaskedTextBox;
            if (maskedTextBox != null)
            {
                if (maskedTextBox.lockTextBinding)
                    maskedTextBox.UpdateMaskTextFromText((string)e.NewValue);

                // Raise the event
                StringPropertyChangedRoutedEventArgs eventArgs = new StringPropertyChangedRoutedEventArgs(TextChangedEvent, (string)e.OldValue, (string)e.NewValue);
                eventArgs.Source = maskedTextBox;
                maskedTextBox.OnTextChanged(eventArgs);

                // Update the automation peer
                MaskedTextBoxAutomationPeer automationPeer = UIElementAutomationPeer.FromElement(maskedTextBox) as MaskedTextBoxAutomationPeer;
                if (automationPeer != null)
                    automationPeer.InvalidateProperty((string)e.OldValue, (string)e.NewValue);
            }
        }

        /// <summary>
        /// Updates the mask state and the <see cref="Text"/> property with the specified text, falling back to an empty text when the text does not fit the mask.
        /// </summary>
        /// <param name="value">A <see cref="string"/> containing the new text.</param>
        private void UpdateMaskTextFromText(string value)
        {
            if (this.mask == null)
                return;

            SegmentList newMask = this.mask.Derive(value, IsCaseSensitive);
            bool isRejected = (newMask == null) || (LookupTable.None == newMask.Lookup);
            if (isRejected)
                newMask = this.mask.Derive(string.Empty, IsCaseSensitive);

            if ((newMask == null) || (LookupTable.None == newMask.Lookup))
                return;

            this.lockTextNotification = false;
            try
            {
                this.mask = newMask;
                if (isRejected)
                {
                    this.lockTextBinding = false;
                    try
                    {
                        this.Text = newMask.BuildText;
                    }
                    finally
                    {
                        this.lockTextBinding = true;
                    }
                }
                this.UpdateTextView();
                this.UpdateMatchedProperties();
            }
            finally
            {
                this.lockTextNotification = true;
            }
        }

        /// <summary>
        /// Updates the matched properties.
        /// </summary>
        private void UpdateMatchedProperties()
        {
            if ((this.mask != null) && (LookupTable.Matched == this.mask.Lookup))
            {
                if (!IsMatched)
                    IsMatched = true;

                if (IsMatchedTerminally)
                    IsMatchedTerminally = false;
            }
            else if ((this.mask != null) && (LookupTable.MatchedTerminally == this.mask.Lookup))
            {
                if (!IsMatched)
                    IsMatched = true;

                if (!IsMatchedTerminally)
                    IsMatchedTerminally = true;
            }
            else
            {
                if (IsMatched)
                    IsMatched = false;

                if (IsMatchedTerminally)
                    IsMatchedTerminally = false;
            }
        }

        /// <summary>
        /// Updates the mask.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        private void UpdateMask()
        {
            try
            {
                string newMask = this.Mask;
                if (MaskType.Wildcard == this.MaskType)
                    newMask = global::RegexParser.ConvertWildcardToRegex(newMask);

                this.mask = new SegmentList(newMask);
                this.UpdateMaskTextFromText(this.Text);
            }
            catch (Exception)
            {
                this.mask = null;
            }

            this.UpdateTextView();
        }

        /// <summary>
        /// Pushes the value of the <see cref="Text"/> property to its binding source.
        /// </summary>
        private void UpdateTextProperty()
        {
            BindingExpression bindingExpression = this.GetBindingExpression(TextProperty);
            if (bindingExpression != null)
            {
                Binding binding = bindingExpression.ParentBinding;
                if ((binding != null) && ((binding.UpdateSourceTrigger == UpdateSourceTrigger.LostFocus) || (binding.UpdateSourceTrigger == UpdateSourceTrigger.Default)))
                {
                    if (this.IsKeyboardFocusWithin)
                        return;
                    bindingExpression.UpdateSource();
                }
            }
        }

        /// <summary>
        /// Returns a value indicating whether a specified value is valid for a dependency property.
        /// </summary>
        /// <param name="value">The value to check.</param>
        /// <returns>
        /// <c>true</c> if the value parameter is valid for the dependency property; otherwise, <c>false</c>.
        /// </returns>
        private static bool IsMaskValid(object value)
        {
            string stringValue = value as string;
            if (!string.IsNullOrEmpty(stringValue))
                new global::RegexParser().Parse(stringValue, false).Validate();

            return true;
        }

        /// <summary>
        /// Returns the index of the character at the specified position.
        /// </summary>
        /// <param name="pt">A <see cref="Point"/> whose coordinates are relative to the upper-left corner of this control.</param>
        /// <returns>
        /// The index of the character nearest to the specified position; otherwise, -1.
        /// </returns>
        protected override int GetCaretIndexAtPoint(Point pt)
        {
            int characterIndex = base.GetCaretIndexAtPoint(pt);
            ITextView textView = this.TextView;
            if ((characterIndex != -1) && (textView != null))
            {
                // Search forward from the first visible character, remembering the last editable one
                int editableIndex = -1;
                int testIndex = textView.CaretMinimum;
                while (testIndex <= textView.CaretMaximum)
                {
                    if (testIndex >= characterIndex)
                        return characterIndex;

                    if (textView.IsEditable(testIndex))
                        editableIndex = testIndex;

                    if (!textView.HasCharacter(testIndex))
                        return editableIndex;

                    testIndex++;
                }

                return editableIndex;
            }

            return characterIndex;
        }

        /// <summary>
        /// Gets the currently selected text.
        /// </summary>
        /// <param name="text">The selected text.</param>
        /// <returns>A value indicating whether any text is selected.</returns>
        protected override bool GetSelectedText(out string text)
        {
            string strText = this.Text;
            int start = this.SelectionFirstIndex;
            int count = this.SelectionLength;

            if (!string.IsNullOrEmpty(strText))
            {
                if (start < strText.Length)
                {
                    if ((start + count) > strText.Length)
                        strText = strText.Substring(start);
                    else if (count > 0)
                        strText = strText.Substring(start, count);
                    else
                        strText = null;
                }
                else
                {
                    strText = null;
                }
            }

            text = strText;
            return !string.IsNullOrEmpty(strText);
        }

        /// <summary>
        /// Gets a value indicating whether the input of characters is case-sensitive.
        /// </summary>
        /// <value>A <see cref="Boolean"/> value that specifies whether the input of characters is case-sensitive.</value>
        public bool IsCaseSensitive
        {
            get { return (bool)this.GetValue(IsCaseSensitiveProperty); }
            set { this.SetValue(IsCaseSensitiveProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating whether the input of characters has been matched.
        /// </summary>
        /// <value>A <see cref="Boolean"/> value that specifies whether the input of characters has been matched.</value>
        /// <seealso cref="IsMatchedTerminally"/>
        public bool IsMatched
        {
            get { return (bool)this.GetValue(IsMatchedProperty); }
            private set { this.SetValue(IsMatchedPropertyKey, value); }
        }

        /// <summary>
        /// Gets a value indicating whether the input of characters has been matched terminally.
        /// </summary>
        /// <value>A <see cref="Boolean"/> value that specifies whether the input of characters has been matched terminally.</value>
        /// <seealso cref="IsMatched"/>
        public bool IsMatchedTerminally
        {
            get { return (bool)this.GetValue(IsMatchedTerminallyProperty); }
            private set { this.SetValue(IsMatchedTerminallyPropertyKey, value); }
        }

        /// <summary>
        /// Gets a <see cref="string"/> defining the mask for a control with input in a specific format. 
        /// </summary>
        /// <value>A <see cref="string"/> that defines a mask for a control to accept input in a specific format.</value>
        public string Mask
        {
            get { return (string)this.GetValue(MaskProperty); }
            set { this.SetValue(MaskProperty, value); }
        }

        /// <summary>
        /// Gets a value indicating the type of mask used with the <see cref="Mask"/> property.
        /// </summary>
        /// <value>A <see cref="MaskType"/> value. The default is <see cref="MaskType.Regex"/>.</value>
        /// <see cref="Mask"/>
        public MaskType MaskType
        {
            get { return (MaskType)this.GetValue(MaskTypeProperty); }
            set { this.SetValue(MaskTypeProperty, value); }
        }

        /// <summary>
        /// Returns class-specific implementations of the <see cref="AutomationPeer"/> base class.
        /// </summary>
        /// <returns>
        /// The class-specific subclass of <see cref="AutomationPeer"/>.
        /// </returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new MaskedTextBoxAutomationPeer(this);
        }

        /// <summary>
        /// Invoked when an unhandled <see cref="UIElement.IsKeyboardFocusWithinChanged"/> event reaches an element in its route that is derived from this class.
        /// </summary>
        /// <param name="e">Provides data for <see cref="DependencyPropertyChangedEventArgs"/> event notifications about a change to the value of a dependency property.</param>
        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            // Call the base version
            base.OnIsKeyboardFocusWithinChanged(e);

            // Update the text view
            if (IndicatorVisibility.FocusedOnly == this.PromptIndicatorVisibility)
                this.UpdateTextView();

            // Push the text to the binding source when focus moved to another focus scope
            if (!this.IsKeyboardFocusWithin)
            {
                DependencyObject lastFocusScope = FocusManager.GetFocusScope(this);
                DependencyObject focusedElement = Keyboard.FocusedElement as DependencyObject;
                DependencyObject newFocusScope = null;
                if (focusedElement != null)
                    newFocusScope = FocusManager.GetFocusScope(focusedElement);

                if (!ReferenceEquals(lastFocusScope, newFocusScope))
                    this.UpdateTextProperty();
            }
        }

        /// <summary>
        /// Raises the <see cref="IsMatchedChanged"/> event.
        /// </summary>
        /// <param name="oldValue">A <see cref="Boolean"/> that represents the property's old value.</param>
        /// <param name="newValue">A <see cref="Boolean"/> that represents the property's new value.</param>
        protected virtual void OnIsMatchedChanged(bool oldValue, bool newValue)
        {
            BooleanPropertyChangedRoutedEventArgs args = new BooleanPropertyChangedRoutedEventArgs(IsMatchedChangedEvent, oldValue, newValue);
            args.Source = this;
            this.RaiseEvent(args);
        }

        /// <summary>
        /// Raises the <see cref="IsMatchedTerminallyChanged"/> event.
        /// </summary>
        /// <param name="oldValue">A <see cref="Boolean"/> that represents the property's old value.</param>
        /// <param name="newValue">A <see cref="Boolean"/> that represents the property's new value.</param>
        protected virtual void OnIsMatchedTerminallyChanged(bool oldValue, bool newValue)
        {
            BooleanPropertyChangedRoutedEventArgs args = new BooleanPropertyChangedRoutedEventArgs(IsMatchedTerminallyChangedEvent, oldValue, newValue);
            args.Source = this;
            this.RaiseEvent(args);
        }
        
        /// <summary>
        /// Raises the <see cref="TextChanged"/> event.
        /// </summary>
        /// <param name="e">A <see cref="StringPropertyChangedRoutedEventArgs"/> that contains the event data.</param>
        protected virtual void OnTextChanged(StringPropertyChangedRoutedEventArgs e)
        {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Raises the <see cref="TextChanging"/> event.
        /// </summary>
        /// <param name="e">A <see cref="StringPropertyChangingRoutedEventArgs"/> that contains the event data.</param>
        protected virtual void OnTextChanging(StringPropertyChangingRoutedEventArgs e)
        {
            this.RaiseEvent(e);
        }

        /// <summary>
        /// Gets or sets a <see cref="Brush"/>, from which the prompt indicator gets its appearance.
        /// </summary>
        /// <value>A <see cref="Brush"/>, from which the prompt indicator gets its appearance.</value>
        public Brush PromptBrush
        {
            get { return (Brush)this.GetValue(PromptBrushProperty); }
            set { this.SetValue(PromptBrushProperty, value); }
        }

        /// <summary>
        /// Gets or sets a <see cref="char"/> used as the prompt indicator.
        /// </summary>
        /// <value>A <see cref="char"/> used as the prompt indicator. The default is an underscore.</value>
        public char PromptChar
        {
            get { return (char)this.GetValue(PromptCharProperty); }
            set { this.SetValue(PromptCharProperty, value); }
        }

        /// <summary>
        /// Gets or sets a <see cref="Geometry"/> used as the prompt indicator.
        /// </summary>
        /// <value>A <see cref="Geometry"/> used as the prompt indicator.</value>
        public Geometry PromptGeometry
        {
            get { return (Geometry)this.GetValue(PromptGeometryProperty); }
            set { this.SetValue(PromptGeometryProperty, value); }
        }

        /// <summary>
        /// Gets or sets the prompt indicator type.
        /// </summary>
        /// <value>The prompt indicator type. The default is <see cref="IndicatorType.Geometry"/>.</value>
        public IndicatorType PromptIndicatorType
        {
            get { return (IndicatorType)this.GetValue(PromptIndicatorTypeProperty); }
            set { this.SetValue(PromptIndicatorTypeProperty, value); }
        }

        /// <summary>
        /// Gets or sets when the prompt indicator should be displayed.
        /// </summary>
        /// <value>The prompt indicator type. The default is <see cref="IndicatorVisibility.FocusedOnly"/>.</value>
        public IndicatorVisibility PromptIndicatorVisibility
        {
            get { return (IndicatorVisibility)this.GetValue(PromptIndicatorVisibilityProperty); }
            set { this.SetValue(PromptIndicatorVisibilityProperty, value); }
        }

        /// <summary>
        /// Replaces the characters at the specified index with those of the specified text.
        /// </summary>
        /// <param name="startIndex">The zero-based index in the <see cref="Text"/> property where replacement begins.</param>
        /// <param name="length">The number of characters to replace.</param>
        /// <param name="text">A <see cref="string"/> containing the replacement text.</param>
        /// <returns>Whether the text was replaced.</returns>
        protected override bool ReplaceText(int startIndex, int length, string text)
        {
            if (this.IsReadOnly)
                return false;

            if (this.mask == null)
                return false;

            int newCaretIndex;
            SegmentList newMask = this.mask.Extract(startIndex, length, text, IsCaseSensitive, out newCaretIndex);
            if ((newMask == null) || (LookupTable.None == newMask.Lookup))
                return false;

            StringPropertyChangingRoutedEventArgs e = new StringPropertyChangingRoutedEventArgs(TextChangingEvent, this.Text, newMask.BuildText);
            e.Source = this;
            this.OnTextChanging(e);
            if (e.Cancel)
                return false;

            if (string.Compare(e.NewValue, newMask.BuildText, StringComparison.CurrentCulture) != 0)
            {
                newMask = this.mask.Derive(e.NewValue, IsCaseSensitive);
                if ((newMask == null) || (LookupTable.None == newMask.Lookup))
                    return false;
            }

            this.lockTextNotification = false;
            try
            {
                this.mask = newMask;
                this.lockTextBinding = false;
                try
                {
                    this.Text = newMask.BuildText;
                }
                finally
                {
                    this.lockTextBinding = true;
                }
                this.UpdateTextView();
                this.UpdateMatchedProperties();
            }
            finally
            {
                this.lockTextNotification = true;
            }

            newCaretIndex = GetNextCaretIndex(0, newCaretIndex, false);
            ITextView textView = this.TextView;
            if ((textView != null) && !textView.IsEditable(newCaretIndex))
                newCaretIndex = GetNextCaretIndex(newCaretIndex, 1);

            this.SetCaretIndex(newCaretIndex);
            return true;
        }

        /// <summary>
        /// Updates the text view from the current mask and prompt settings.
        /// </summary>
        protected sealed override void UpdateTextView()
        {
            if ((IndicatorVisibility.Never != PromptIndicatorVisibility)
                && ((IndicatorVisibility.FocusedOnly != PromptIndicatorVisibility) || this.IsKeyboardFocusWithin))
            {
                switch (this.PromptIndicatorType)
                {
                    default:
                    case IndicatorType.Character:
                        this.TextView = new MaskedTextView(this.FontFamily, this.FontSize, this.FontStyle, this.FontWeight, this.Foreground, this.mask, PromptChar, PromptBrush);
                        break;
                    case IndicatorType.Geometry:
                        this.TextView = new MaskedTextView(this.FontFamily, this.FontSize, this.FontStyle, this.FontWeight, this.Foreground, this.mask, PromptGeometry, PromptBrush);
                        break;
                }
            }
            else
            {
                this.TextView = new MaskedTextView(this.FontFamily, this.FontSize, this.FontStyle, this.FontWeight, this.Foreground, this.mask);
            }
        }

        /// <summary>
        /// Gets or sets the text associated with the user interface (UI).
        /// </summary>
        /// <value>A string containing the text associated with the user interface (UI). The default is <see cref="string.Empty"/>.</value>
        [Localizability(LocalizationCategory.Text)]
        public string Text
        {
            get { return (string)this.GetValue(TextProperty); }
            set { this.SetValue(TextProperty, value); }
        }
    }
}
