using System.Windows.Controls;

namespace Infragistics.Windows.Controls
{
    /// <summary>A tab item.</summary>
    public class TabItemEx : TabItem
    {
    }
}
