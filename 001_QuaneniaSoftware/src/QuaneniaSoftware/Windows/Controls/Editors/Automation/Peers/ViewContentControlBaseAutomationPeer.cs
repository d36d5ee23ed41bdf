using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Automation;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	/// <summary>
	/// Exposes a <see cref="ViewContentControlBase"/> to UI Automation.
	/// </summary>
	public class ViewContentControlBaseAutomationPeer : FrameworkElementAutomationPeer {

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewContentControlBaseAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The owner element that is associated with this <see cref="ViewContentControlBaseAutomationPeer"/>.</param>
		public ViewContentControlBaseAutomationPeer(ViewContentControlBase owner) : base(owner) {}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>The control type.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Pane;
		}

		/// <summary>
		/// Gets the name of the element that is associated with this <see cref="ViewContentControlBaseAutomationPeer"/>.
		/// </summary>
		/// <returns>The name of the class.</returns>
		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}
	}
}
