using System;
using System.Windows.Controls;

namespace JALDETRO.ApplicationBrowser.HomeTab.Common
{
    /// <summary>
    /// Base of the detail panels HomeTabMain shows in place of the tiles (notices, today's tasks,
    /// work progress, deadlines, VOC, links, settings). A panel asks to be closed through
    /// CloseButtonClicked; HomeTabMain then brings the tiles back.
    /// </summary>
    public class DetailUserControlBase : UserControl
    {
        public event EventHandler CloseButtonClicked;

        /// <summary>
        /// Raises CloseButtonClicked, for a panel's close button.
        /// </summary>
        protected void OnCloseButtonClicked()
        {
            if (CloseButtonClicked != null)
            {
                CloseButtonClicked(this, new EventArgs());
            }
        }
    }
}
