using System;

namespace oz.viewer.ui.util
{
    /// <summary>
    /// Tells a double click from single ones: each press is passed to Task, which answers true
    /// when it comes within the system's double-click time of the press before it. A double click
    /// uses up both presses, so a third quick press starts over.
    /// </summary>
    internal class MouseClickEvent
    {
        private DateTime m_lastClick = DateTime.MinValue;

        public bool Task()
        {
            DateTime now = DateTime.Now;
            bool bDouble = (now - m_lastClick).TotalMilliseconds <= System.Windows.Forms.SystemInformation.DoubleClickTime;
            m_lastClick = bDouble ? DateTime.MinValue : now;
            return bDouble;
        }
    }
}
