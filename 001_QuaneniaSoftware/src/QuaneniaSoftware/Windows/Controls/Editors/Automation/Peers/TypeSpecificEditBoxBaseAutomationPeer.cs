using System;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	/// <summary>
	/// Exposes a <see cref="TypeSpecificEditBoxBase{T}"/> to UI Automation.
	/// </summary>
	public class TypeSpecificEditBoxBaseAutomationPeer<T>: PartEditBoxAutomationPeer, IValueProvider {

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeSpecificEditBoxBaseAutomationPeer{T}"/> class.
		/// </summary>
		/// <param name="owner">The owner element that is associated with this <see cref="TypeSpecificEditBoxBaseAutomationPeer{T}"/>.</param>
		public TypeSpecificEditBoxBaseAutomationPeer(TypeSpecificEditBoxBase<T> owner): base(owner) {
		}

		/// <summary>
		/// Gets the control pattern for this <see cref="TypeSpecificEditBoxBaseAutomationPeer{T}"/>.
		/// </summary>
		/// <param name="patternInterface">A value from the <see cref="PatternInterface"/> enumeration.</param>
		/// <returns>The object that supports the specified pattern, or null if unsupported.</returns>
		public override object GetPattern(PatternInterface patternInterface) {
			if (patternInterface == PatternInterface.Value) {
				return this;
			}
			else return base.GetPattern(patternInterface);
		}

		/// <summary>
		/// Gets a value indicating whether the value of a control is read-only.
		/// </summary>
		bool IValueProvider.IsReadOnly {
			[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
			get {
				return false;
			}
		}

		/// <summary>
		/// Sets the value of a control.
		/// </summary>
		/// <param name="value">The value to set.</param>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		void IValueProvider.SetValue(String value) {
			// Determine if the control is enabled.
			if (!this.IsEnabled()) {
				throw new ElementNotEnabledException();
			}
			var editBox = (TypeSpecificEditBoxBase<T>)this.Owner;
			var objValue = editBox.ConvertFromString(value);
			if ((objValue == null) && !editBox.IsNullAllowed) return;
			editBox.Value = objValue;
		}

		/// <summary>
		/// Gets the value of a control.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		String IValueProvider.Value {
			get {
				var editBox = (TypeSpecificEditBoxBase<T>)this.Owner;
				return editBox.ConvertToString(editBox.Value);
			}
		}

		/// <summary>
		/// Raises the <see cref="ValuePatternIdentifiers.ValueProperty"/> event if needed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		internal void RaiseValueChanged(T oldValue, T newValue) {
			var editBox = (TypeSpecificEditBoxBase<T>)this.Owner;
			string oldStringValue = null, newStringValue = null;
			try {
				oldStringValue = editBox.ConvertToString(oldValue);
			}
			catch (Exception) {}
			try {
				newStringValue = editBox.ConvertToString(newValue);
			}
			catch (Exception) {}

			if (oldStringValue == newStringValue) {
				return;
			}
			RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, oldStringValue, newStringValue);
		}
	}
}
