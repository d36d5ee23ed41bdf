using System;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	/// <summary>
	/// Exposes a <see cref="TextBox"/> to UI Automation.
	/// </summary>
	public class TextBoxAutomationPeer: FrameworkElementAutomationPeer, IValueProvider {

		/// <summary>
		/// Initializes a new instance of the <see cref="TextBoxAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The owner element that is associated with this <see cref="TextBoxAutomationPeer"/>.</param>
		public TextBoxAutomationPeer(TextBox owner) : base(owner) {}

		/// <summary>
		/// Gets the control pattern for this <see cref="TextBoxAutomationPeer"/>.
		/// </summary>
		/// <param name="patternInterface">A value from the <see cref="PatternInterface"/> enumeration.</param>
		/// <returns>The object that supports the specified pattern, or null if unsupported.</returns>
		public override object GetPattern(PatternInterface patternInterface) {
			if (patternInterface == PatternInterface.Value) {
				return this;
			}
			else if (patternInterface == PatternInterface.Scroll) {
				var textBox = (TextBox)this.Owner;
				if (textBox.ScrollViewer != null) {
					var automationPeer = UIElementAutomationPeer.FromElement(textBox.ScrollViewer);
					automationPeer.EventsSource = this;
					return automationPeer;
				}
			}
			return null;
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>The control type.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Edit;
		}

		/// <summary>
		/// Gets the name of the element that is associated with this <see cref="TextBoxAutomationPeer"/>.
		/// </summary>
		/// <returns>The name of the class.</returns>
		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

		/// <summary>
		/// Gets a value indicating whether the value of a control is read-only.
		/// </summary>
		bool IValueProvider.IsReadOnly {
			[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
			get {
				var textBox = (TextBox)this.Owner;
				return textBox.IsReadOnly;
			}
		}

		/// <summary>
		/// Sets the value of a control.
		/// </summary>
		/// <param name="value">The value to set.</param>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IValueProvider.SetValue(string value) {
			// Determine if the control is enabled.
			if (!this.IsEnabled()) {
				throw new ElementNotEnabledException();
			}

			// Validate the value
			if (value == null) {
				throw new ArgumentNullException("value");
			}

			// Set the value
			var textBox = (TextBox)this.Owner;
			textBox.Text = value;
		}

		/// <summary>
		/// Gets the value of a control.
		/// </summary>
		string IValueProvider.Value {
			[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
			get {
				var textBox = (TextBox)this.Owner;
				return textBox.Text;
			}
		}

		/// <summary>
		/// Raises the <see cref="ValuePatternIdentifiers.IsReadOnlyProperty"/> event if needed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		internal void RaiseIsReadOnlyChanged(bool oldValue, bool newValue) {
			if (oldValue == newValue) {
				return;
			}
			RaisePropertyChangedEvent(ValuePatternIdentifiers.IsReadOnlyProperty, oldValue, newValue);
		}

		/// <summary>
		/// Raises the <see cref="ValuePatternIdentifiers.ValueProperty"/> event if needed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		internal void RaiseValueChanged(string oldValue, string newValue) {
			if (oldValue != newValue) RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, oldValue, newValue);
		}
	}

}
