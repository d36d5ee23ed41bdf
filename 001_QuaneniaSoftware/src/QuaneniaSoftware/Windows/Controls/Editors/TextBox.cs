using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {
	/// <summary>Displays text data that can be edited.</summary>
	public class TextBox : QuaneniaSoftware.Windows.Controls.Editors.Primitives.TextBoxBase {

		// Fields
		private bool updateTextBinding = true;

		// Dependency Properties
		/// <summary>Identifies the MaxLength dependency property.</summary>
		public static readonly DependencyProperty MaxLengthProperty;
		/// <summary>Identifies the Text dependency property.</summary>
		public static readonly DependencyProperty TextProperty;
		
		// Routed Events
		/// <summary>Identifies the TextChanged routed event.</summary>
		public static readonly RoutedEvent TextChangedEvent;
		/// <summary>Identifies the TextChanging routed event.</summary>
		public static readonly RoutedEvent TextChangingEvent;
		
		#region Static Constructor
		/// <summary>Called to initialize the type.</summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static TextBox() {
			
			// Register routed events
			TextChangedEvent = EventManager.RegisterRoutedEvent("TextChanged", RoutingStrategy.Bubble, typeof(EventHandler<StringPropertyChangedRoutedEventArgs>), typeof(TextBox));
			TextChangingEvent = EventManager.RegisterRoutedEvent("TextChanging", RoutingStrategy.Bubble, typeof(EventHandler<StringPropertyChangingRoutedEventArgs>), typeof(TextBox));

			// Register dependency properties
			MaxLengthProperty = System.Windows.Controls.TextBox.MaxLengthProperty.AddOwner(typeof(TextBox), new FrameworkPropertyMetadata(0));
			TextProperty = DependencyProperty.Register(
				"Text",
				typeof(string),
				typeof(TextBox),
				new FrameworkPropertyMetadata(
					string.Empty,
					FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.AffectsMeasure,
					new PropertyChangedCallback(OnTextPropertyChanged),
					new CoerceValueCallback(OnTextCoerceValue),
					true,
					UpdateSourceTrigger.LostFocus
				)
			);
			
			// Override metadata
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(TextBox), new FrameworkPropertyMetadata(typeof(TextBox)));
			IsReadOnlyProperty.OverrideMetadata(typeof(TextBox), new FrameworkPropertyMetadata(false, new PropertyChangedCallback(OnIsReadOnlyPropertyChanged)));

		}
		#endregion

		#region Constructor
		
		/// <summary>Initializes a new instance of the <c>TextBox</c> class.</summary>
		public TextBox() : base() {
			this.UpdateTextView();
		}
		#endregion
		
		#region Event Handling Members
		
		private static object OnTextCoerceValue(DependencyObject d, object baseValue) {
			TextBox textBox = d as TextBox;
			if ((textBox != null) && (textBox.updateTextBinding)) {
				// Validate the new value
				if (!textBox.ValidateTextValue(textBox.Text, baseValue as string)) return textBox.Text;
			}
			
			return baseValue;
		}
		private static void OnIsReadOnlyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBox control = d as TextBox;
			if (control != null) {
				QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.TextBoxAutomationPeer peer = System.Windows.Automation.Peers.UIElementAutomationPeer.FromElement(control) as QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.TextBoxAutomationPeer;
				if (peer != null) peer.RaiseIsReadOnlyChanged((bool)e.OldValue, (bool)e.NewValue);
			}
		}
		private static void OnTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			TextBox control = d as TextBox;
			if (control != null) {
				// Update the text view
				control.UpdateTextView();
				
				// Raise the TextChanged event
				StringPropertyChangedRoutedEventArgs eventArgs = new StringPropertyChangedRoutedEventArgs(
					TextChangedEvent,
					(string)e.OldValue,
					(string)e.NewValue
				);
				eventArgs.Source = control;
				control.OnTextChanged(eventArgs);
				
				QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.TextBoxAutomationPeer peer = System.Windows.Automation.Peers.UIElementAutomationPeer.FromElement(control) as QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.TextBoxAutomationPeer;
				if (peer != null) peer.RaiseValueChanged((string)e.OldValue, (string)e.NewValue);
			}
		}
        /// <summary>
        /// Occurs when the <see cref="Text"/> property is changed.
        /// </summary>
        [Description("Occurs when the Text property is changed.")]
        public event EventHandler<StringPropertyChangedRoutedEventArgs> TextChanged { add { this.AddHandler(TextChangedEvent, value); } remove { this.RemoveHandler(TextChangedEvent, value); } }
        /// <summary>
        /// Occurs when the <see cref="Text"/> property is changing.
        /// </summary>
        [Description("Occurs when the Text property is changing.")]
        public event EventHandler<StringPropertyChangingRoutedEventArgs> TextChanging { add { this.AddHandler(TextChangingEvent, value); } remove { this.RemoveHandler(TextChangingEvent, value); } }
		#endregion

		#region Private Members
		
		private bool ValidateTextValue(string value, string newValue) {
			StringPropertyChangingRoutedEventArgs eventArgs = new StringPropertyChangingRoutedEventArgs(
				TextChangingEvent,
				value,
				newValue
			);
			eventArgs.Source = this;
			this.OnTextChanging(eventArgs);
			return !eventArgs.Cancel;
		}
		
		/// <summary>Updates any bindings found on the TextProperty property.</summary>
		private void UpdateBinding() {
			BindingExpression bindingExpression = this.GetBindingExpression(MaskedTextBox.TextProperty);
			if (bindingExpression != null) {
				Binding binding = bindingExpression.ParentBinding;
				if ((binding != null) && ((binding.UpdateSourceTrigger == UpdateSourceTrigger.Default) || (binding.UpdateSourceTrigger == UpdateSourceTrigger.LostFocus))) {
					if (!this.IsKeyboardFocusWithin) bindingExpression.UpdateSource();
				}
			}
		}
		#endregion

		#region Protected Members

		/// <summary>
		/// When implemented in a derived class, attempts to retrieve the current selected text.
		/// </summary>
		/// <param name="text">The selected text.</param>
		/// <returns><c>true</c> if the selected text was retrieved; otherwise, <c>false</c>.</returns>
		protected override bool GetSelectedText(out string text) {
			string value = this.Text;
			int length = this.SelectionLength;
			if (!string.IsNullOrEmpty(value) && length != 0) {
				int index = this.SelectionFirstIndex;

				// Get the substring
				if (index < value.Length) {
					value = (index + length < value.Length ? value.Substring(index, length) : value.Substring(index));
				}

				// Return the text
				text = value;
				return true;
			}

			// Return Not Found
			text = null;
			return false;
		}
		
		/// <summary>
		/// Given mouse button state and logical focus, provides implementation for <see cref="System.Windows.Automation.Peers.UIElementAutomationPeer"/>.
		/// </summary>
		/// <returns>The <see cref="System.Windows.Automation.Peers.UIElementAutomationPeer"/> for this control.</returns>
		protected override System.Windows.Automation.Peers.AutomationPeer OnCreateAutomationPeer() {
			return new QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers.TextBoxAutomationPeer(this);
		}
		
		/// <summary>
		/// Called when the <see cref="IInputElement.IsKeyboardFocusWithinChanged"/> event occurs.
		/// </summary>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e) {
            // Call the base class implementation
            base.OnIsKeyboardFocusWithinChanged(e);

			if (this.IsKeyboardFocusWithin) return;  // Still in focus
			
			// Check to see if now focused on one of our controls (same focus scope)
			DependencyObject scope = FocusManager.GetFocusScope(this);
			DependencyObject focusedElement = Keyboard.FocusedElement as DependencyObject;
			DependencyObject newScope = (focusedElement != null ? FocusManager.GetFocusScope(focusedElement) : null);
			if (scope == newScope) return;

			// Focus has definitely shifted, check to update the binding
			this.UpdateBinding();
		}

		/// <summary>
		/// Raises the <see cref="TextChanged"/> event.
		/// </summary>  
		protected virtual void OnTextChanged(StringPropertyChangedRoutedEventArgs e) {
			this.RaiseEvent(e);
		}
		
		/// <summary>
		/// Raises the <see cref="TextChanging"/> event.
		/// </summary>  
		protected virtual void OnTextChanging(StringPropertyChangingRoutedEventArgs e) {
			this.RaiseEvent(e);
		}
		
		/// <summary>
		/// When implemented in a derived class, attempts to replace the current selected text.
		/// </summary>
		/// <param name="text">The new text to replace with.</param>
		/// <returns><c>true</c> if the selected text was set; otherwise, <c>false</c>.</returns>
		protected override bool SetSelectedText(string text) {
			return this.ReplaceText(this.SelectionFirstIndex, this.SelectionLength, text);
		}
		#endregion

		#region Methods
		/// <summary>
		/// Replaces the specified text.
		/// </summary>
		/// <param name="startIndex">The start index of the text to replace, relative to the displayed text (not the <see cref="Text"/> property).</param>
		/// <param name="length">The length of the text to replace, relative to the displayed text (not the <see cref="Text"/> property).</param>
		/// <param name="text">The replacement text.</param>
		/// <returns><c>true</c> if the text was replaced; otherwise, <c>false</c>.</returns>
        protected override bool ReplaceText(int startIndex, int length, string text) {
			if (this.IsReadOnly) return false;

			if (startIndex < 0) {
				length += startIndex;
				startIndex = 0;
			}

			if (length < 0) length = 0;

			string value = this.Text;
			if (value == null) value = string.Empty;

			string beforeText = (startIndex < value.Length ? value.Substring(0, startIndex) : value);
			string afterText = (startIndex + length < value.Length ? value.Substring(startIndex + length) : string.Empty);

			int insertedLength = 0;
			string newText;
			if (string.IsNullOrEmpty(text)) {
				newText = beforeText + afterText;
			}
			else {
				newText = beforeText + text + afterText;
				if ((this.MaxLength == 0) || (newText.Length <= this.MaxLength)) {
					insertedLength = text.Length;
				}
				else {
					int trimLength = newText.Length - this.MaxLength;
					if (trimLength < text.Length) {
						insertedLength = text.Length - trimLength;
						newText = beforeText + text.Substring(0, insertedLength) + afterText;
					}
					else {
						newText = beforeText + afterText;
					}
				}
			}

			// Set the new text
			if (ValidateTextValue(Text, newText)) {
				this.updateTextBinding = false;
				try {
					this.Text = newText;
				}
				finally {
					this.updateTextBinding = true;
				}

				// Update the caret index
				this.SetCaretIndex(this.GetNextCaretIndex(startIndex, insertedLength));

            	return true;
			}
			else {
				return false;
			}
		}
		#endregion

		#region Private Members

		/// <summary>
		/// Updates the text portion of the text view.
		/// </summary>
		protected sealed override void UpdateTextView() {
			this.TextView = new Primitives.TextView(this.FontFamily, this.FontSize, this.FontStyle, this.FontWeight, this.Foreground, this.Text);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the maximum number of characters a use can enter.
		/// </summary>
		public int MaxLength {
			get { return (int)this.GetValue(TextBox.MaxLengthProperty); }
			set { this.SetValue(TextBox.MaxLengthProperty, value); }
		}
		
		/// <summary>
		/// Gets or sets the text contents of the control.
		/// </summary>
        [Localizability(LocalizationCategory.Text)]
        public string Text {
			get { return (string)this.GetValue(TextBox.TextProperty); }
			set { this.SetValue(TextBox.TextProperty, value); }
		}
		#endregion

	}
}
