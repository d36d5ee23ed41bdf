using oz.viewer.util;
using System.Windows.Resources;

using System.Windows;
using System.Windows.Controls;

using oz.viewer.res;
using oz.viewer.service;
using Xceed.Wpf.Toolkit;


namespace oz.viewer.ui.layout
{
    public partial class OZPanel
    {
    }
}
