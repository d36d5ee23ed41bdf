using System.Windows.Controls.Primitives;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

/// <summary>
/// Displays a content control and a drop-down button that can display another control.
/// </summary>
public class DropDownButton : ToggleButton {

    /// <summary>
    /// Initializes the <see cref="DropDownButton" /> class.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static DropDownButton() {
        // Tell WPF how to look up our generic styles
        DefaultStyleKeyProperty.OverrideMetadata(typeof(DropDownButton), new FrameworkPropertyMetadata(typeof(DropDownButton)));
    }
}
}
