/*
 * Exposes a masked text box to UI automation as an edit control whose value pattern reads and
 * writes the box's Text and reports its IsReadOnly state. A request for the scroll pattern is
 * handed to the automation peer of the box's scroll viewer, when the box has one. The two
 * InvalidateProperty overloads raise a property-changed event for the read-only state or for the
 * value, and only when the old and new values differ.
 */
using System;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	/// <summary>
	/// Exposes a <see cref="MaskedTextBox"/> to UI automation as an edit control with a value.
	/// </summary>
	public class MaskedTextBoxAutomationPeer : FrameworkElementAutomationPeer, IValueProvider {

		/// <summary>Initializes a new instance of the <see cref="MaskedTextBoxAutomationPeer"/> class.</summary>
		public MaskedTextBoxAutomationPeer(MaskedTextBox owner) : base(owner) {}

		public override object GetPattern(PatternInterface patternInterface) {
			if (patternInterface == PatternInterface.Value) {
				return this;
			}
			else if (patternInterface == PatternInterface.Scroll) {
				var maskedTextBox = (MaskedTextBox)this.Owner;
				if (maskedTextBox.ScrollViewer != null) {
					var automationPeer = UIElementAutomationPeer.FromElement(maskedTextBox.ScrollViewer);
					if (automationPeer != null) {
						// Events raised by the scroll viewer's peer are then reported with this
						// peer as their source, so clients see a single element.
						automationPeer.EventsSource = this;
						return automationPeer;
					}
				}
			}
			return null;
		}

		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Edit;
		}

		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

		bool IValueProvider.IsReadOnly {
			get { return ((MaskedTextBox)this.Owner).IsReadOnly; }
		}

		void IValueProvider.SetValue(string value) {
			// The enabled check comes first, so a disabled box rejects even a null value with the
			// not-enabled error rather than the null-argument error.
			if (!this.IsEnabled()) throw new ElementNotEnabledException();
			if (value == null) throw new ArgumentNullException("value");
			((MaskedTextBox)this.Owner).Text = value;
		}

		string IValueProvider.Value {
			get { return ((MaskedTextBox)this.Owner).Text; }
		}

		internal void InvalidateProperty(bool oldIsReadOnly, bool newIsReadOnly) {
			if (oldIsReadOnly != newIsReadOnly)
				this.RaisePropertyChangedEvent(ValuePatternIdentifiers.IsReadOnlyProperty, oldIsReadOnly, newIsReadOnly);
		}

		internal void InvalidateProperty(string oldText, string newText) {
			if (oldText != newText)
				this.RaisePropertyChangedEvent(ValuePatternIdentifiers.ValueProperty, oldText, newText);
		}
	}
}
