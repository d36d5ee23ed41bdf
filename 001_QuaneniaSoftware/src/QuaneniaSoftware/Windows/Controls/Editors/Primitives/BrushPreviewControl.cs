using System.Windows;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
  
  /// <summary>
  /// Displays a preview of the brush that surrounds the <see cref="BrushPreviewControl" />.
  /// </summary>
  public class BrushPreviewControl : Control {

    #region Constructor

    /// <summary>
    /// Initializes static members of the <see cref="BrushPreviewControl" /> class.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static BrushPreviewControl() {
      FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushPreviewControl), new FrameworkPropertyMetadata(typeof(BrushPreviewControl)));
      UIElement.FocusableProperty.OverrideMetadata(typeof(BrushPreviewControl), new FrameworkPropertyMetadata(false));
    }
    #endregion
  }

}
