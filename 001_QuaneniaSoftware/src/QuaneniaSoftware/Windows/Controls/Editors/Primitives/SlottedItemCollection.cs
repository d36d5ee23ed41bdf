using QuaneniaSoftware.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents a collection of logical children.
	/// </summary>
	public class SlottedItemCollection : LogicalChildrenCollection<object> {
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SlottedItemCollection"/> class.
		/// </summary>
		public SlottedItemCollection() : base(null) {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SlottedItemCollection"/> class that contains the specified objects.
		/// </summary>
		/// <param name="parent">The parent instance.</param>
		public SlottedItemCollection(ILogicalParent parent) : base(parent) {
		}
	}
}
