using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.Windows;
using System.Windows.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	/// <summary>
	/// Exposes a <see cref="SlottedItemsPresenter"/> to UI Automation.
	/// </summary>
	public class SlottedItemsPresenterAutomationPeer : FrameworkElementAutomationPeer {
	
		/// <summary>
		/// Initializes a new instance of the <see cref="SlottedItemsPresenterAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The owner element that is associated with this
		/// <see cref="SlottedItemsPresenterAutomationPeer"/>.</param>
		public SlottedItemsPresenterAutomationPeer(SlottedItemsPresenter owner) : base(owner) {}

		/// <summary>
		/// Gets the control pattern for this <see cref="SlottedItemsPresenterAutomationPeer"/>.
		/// </summary>
		/// <param name="patternInterface">A value from the <see cref="PatternInterface"/> enumeration.</param>
		/// <returns>The object that supports the specified pattern, or null if unsupported.</returns>
		public override object GetPattern(PatternInterface patternInterface) {
			if (patternInterface == PatternInterface.Scroll) {
				var ownerElement = (SlottedItemsPresenter)this.Owner;
				if (ownerElement.ScrollViewer != null) {
					var automationPeer = UIElementAutomationPeer.FromElement(ownerElement.ScrollViewer);
					automationPeer.EventsSource = this;
					return automationPeer;
				}
			}
			return null;
		}

		/// <summary>
		/// Gets a value indicating whether the element is a control element.
		/// </summary>
		/// <returns>
		/// 	Always <see langword="false"/>.
		/// </returns>
		protected override bool IsControlElementCore() {
			return false;
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>The control type.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Pane;
		}

		/// <summary>
		/// Gets the name of the element that is associated with this <see cref="SlottedItemsPresenterAutomationPeer"/>.
		/// </summary>
		/// <returns>The name of the class.</returns>
		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

	}
}
