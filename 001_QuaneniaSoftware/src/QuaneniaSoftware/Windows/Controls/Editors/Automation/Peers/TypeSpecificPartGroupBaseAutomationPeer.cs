using System;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	/// <summary>
	/// Exposes a <see cref="TypeSpecificPartGroupBase{T}"/> to UI Automation.
	/// </summary>
	public class TypeSpecificPartGroupBaseAutomationPeer<T> : FrameworkElementAutomationPeer, IValueProvider {

		/// <summary>
		/// Initializes a new instance of the <see cref="TypeSpecificPartGroupBaseAutomationPeer{T}"/> class.
		/// </summary>
		/// <param name="owner">The owner element that is associated with this <see cref="TypeSpecificPartGroupBaseAutomationPeer{T}"/>.</param>
		public TypeSpecificPartGroupBaseAutomationPeer(TypeSpecificPartGroupBase<T> owner)
			: base(owner) {
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>The control type.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Edit;
		}

		/// <summary>
		/// Gets the name of the element that is associated with this <see cref="TypeSpecificPartGroupBaseAutomationPeer{T}"/>.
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
			var partGroup = (TypeSpecificPartGroupBase<T>)this.Owner;
			var objValue = partGroup.ConvertFromString(value);
			if ((objValue == null) && !partGroup.IsNullAllowed) return;
			partGroup.Value = objValue;
		}

		/// <summary>
		/// Gets the value of a control.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
		String IValueProvider.Value {
			get {
				var partGroup = (TypeSpecificPartGroupBase<T>)this.Owner;
				return partGroup.ConvertToString(partGroup.Value);
			}
		}

		/// <summary>
		/// Gets the control pattern for this <see cref="TypeSpecificPartGroupBaseAutomationPeer{T}"/>.
		/// </summary>
		/// <param name="patternInterface">A value from the <see cref="PatternInterface"/> enumeration.</param>
		/// <returns>The object that supports the specified pattern, or null if unsupported.</returns>
		public override object GetPattern(PatternInterface patternInterface) {
			return
				(patternInterface == PatternInterface.Value) ?
				this :
				null;
		}

		/// <summary>
		/// Raises the <see cref="ValuePatternIdentifiers.ValueProperty"/> event if needed.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		[SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
		internal void RaiseValueChanged(T oldValue, T newValue) {
			var editBox = (TypeSpecificPartGroupBase<T>)this.Owner;
			string oldStringValue = null, newStringValue = null;
			try {
				oldStringValue = editBox.ConvertToString(oldValue);
			}
			catch (Exception) { }
			try {
				newStringValue = editBox.ConvertToString(newValue);
			}
			catch (Exception) { }

			if (oldStringValue == newStringValue) {
				return;
			}
			this.RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, oldStringValue, newStringValue);
		}
	}
}
