/*
 * Toolbar separator built on the label type aliased as OZIconButton and centered both ways.
 */
using System.Windows;
using oz.viewer.ui.item;

using System.Windows.Controls;
using oz.viewer.ui.layout;
using Xceed;
using System.Windows.Interop;

namespace oz.viewer.ui.util
{
    using OZIconButton = UILabel;

    class OZToolBarSeperator : OZIconButton
    {
        public OZToolBarSeperator()
        {
                setHorizontalAlignment(HorizontalAlignment.Center);
                setVerticalAlignment(VerticalAlignment.Center);
        }

        /// <summary>
        /// The constructor sets only alignment; the separator icon is applied here.
        /// </summary>
        internal void setIconSize()
        {
            setIcon2(OZUIConst.SEP_ICON);
        }
    }
}
