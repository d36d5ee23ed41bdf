using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
  
  internal class AutomationInvisibleScrollViewer : ScrollViewer {

    // Constructor

    public AutomationInvisibleScrollViewer()
			: base() {
      this.SetResourceReference(StyleProperty, typeof(ScrollViewer));
    }

    // Overrides

    /// <summary>
    /// Returns class-specific <see cref="AutomationPeer" /> subclass to handle automation for the <see cref="AutomationInvisibleScrollViewer" />.
    /// </summary>
    /// <returns>The <see cref="AutomationPeer" /> for the <see cref="AutomationInvisibleScrollViewer" />.</returns>
    protected override AutomationPeer OnCreateAutomationPeer() {
      return new InvisibleScrollViewerPeer(this);
    }
  }

}
