using System.Windows;
using System.Windows.Data;

namespace Cylerel.Controls.FlowDocuments
{
    /// <summary>
    /// Helpers for elements placed in flow documents.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// A content element built inside a flow document does not always take over the data
        /// context of the element hosting it, so its DataContext is bound to that of the nearest
        /// FrameworkElement above it.
        /// </summary>
        public static void FixupDataContext(FrameworkContentElement element)
        {
            Binding binding = new Binding(FrameworkContentElement.DataContextProperty.Name);
            binding.RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(FrameworkElement), 1);
            element.SetBinding(FrameworkContentElement.DataContextProperty, binding);
        }
    }
}
