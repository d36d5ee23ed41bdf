using System.Collections.Generic;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.Windows.Automation.Peers;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {
	/// <summary>
	/// Exposes a <see cref="Spinner"/> to UI Automation.
	/// </summary>
	public class SpinnerAutomationPeer : FrameworkElementAutomationPeer {

		/// <summary>
		/// Initializes a new instance of the <see cref="SpinnerAutomationPeer"/> class.
		/// </summary>
		/// <param name="owner">The owner element that is associated with this <see cref="SpinnerAutomationPeer"/>.</param>
		public SpinnerAutomationPeer(Spinner owner) : base(owner) {}
		
		/// <summary>
		/// Gets the collection of child elements of the <see cref="SpinnerAutomationPeer"/> element.
		/// </summary>
		/// <returns>A list of child <see cref="SpinnerAutomationPeer"/> elements.</returns>
		[SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
		protected override List<AutomationPeer> GetChildrenCore() {
			var baseReferenceCollection = base.GetChildrenCore();
			if (baseReferenceCollection != null) {
				for (int index = baseReferenceCollection.Count - 1; index >= 0; index--) {
					if (baseReferenceCollection[index].IsOffscreen()) {
						baseReferenceCollection.RemoveAt(index);
					}
				}
			}
			return baseReferenceCollection;
		}

		/// <summary>
		/// Gets the control type for the element that is associated with the UI Automation peer.
		/// </summary>
		/// <returns>The control type.</returns>
		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Spinner;
		}

		/// <summary>
		/// Gets the name of the element that is associated with this <see cref="SpinnerAutomationPeer"/>.
		/// </summary>
		/// <returns>The name of the class.</returns>
		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

		/// <summary>
		/// Gets a value that indicates the orientation of the content of the object instance.
		/// </summary>
		/// <returns>The orientation.</returns>
		protected override AutomationOrientation GetOrientationCore() {
			var spinner = (Spinner)this.Owner;
			return (spinner.Orientation == System.Windows.Controls.Orientation.Horizontal) ?
				AutomationOrientation.Horizontal :
				AutomationOrientation.Vertical;
		}
	}
}
