using oz.viewer.util;
using System.Windows.Resources;

using System.Windows;
using System.Windows.Controls;

using oz.viewer.res;
using Xceed.Wpf.Toolkit;


namespace oz.viewer.ui.layout
{
    public partial class OZPanel
    {
    }
}
