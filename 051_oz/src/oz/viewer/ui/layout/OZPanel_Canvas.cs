using oz.viewer.util;
using System.Windows.Resources;
using oz.viewer.dialog;

using System.Windows;
using System.Windows.Controls;

using oz.viewer.context;
using oz.viewer.ui.toolbar;
using oz.viewer.ui.dialog;
using oz.viewer.ui.menu;
using oz.viewer.res;
using oz.viewer.type;
using oz.viewer.service;
using oz.viewer.ui.toolbar.item;
using Xceed.Wpf.Toolkit;


namespace oz.viewer.ui.layout
{
    public partial class OZPanel
    {
    }
}
