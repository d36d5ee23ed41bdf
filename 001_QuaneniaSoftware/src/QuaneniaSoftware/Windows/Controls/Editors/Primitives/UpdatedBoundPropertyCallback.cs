using System.ComponentModel;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Called by a <see cref="SyncBindingWorker"/> after it has written the bound property of an element.
	/// </summary>
	/// <param name="element">The element whose property was written.</param>
	/// <param name="propertyDescriptor">The property that was written.</param>
	public delegate void UpdatedBoundPropertyCallback(FrameworkElement element, DependencyPropertyDescriptor propertyDescriptor);
}
