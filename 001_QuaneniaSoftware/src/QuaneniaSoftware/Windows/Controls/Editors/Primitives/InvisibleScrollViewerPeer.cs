using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// The automation peer of an <see cref="AutomationInvisibleScrollViewer"/>: it keeps the scroll viewer out of the
	/// control view, so that its content appears directly under the editor; the editor's peer forwards the scroll pattern.
	/// </summary>
	internal class InvisibleScrollViewerPeer : ScrollViewerAutomationPeer {

		/// <summary>Initializes a new instance of the <see cref="InvisibleScrollViewerPeer"/> class.</summary>
		public InvisibleScrollViewerPeer(ScrollViewer owner) : base(owner) {
		}

		/// <summary>Returns <c>false</c>: the scroll viewer is no control element.</summary>
		protected override bool IsControlElementCore() {
			return false;
		}
	}
}
