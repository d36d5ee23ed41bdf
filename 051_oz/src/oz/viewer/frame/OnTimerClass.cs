using System;

namespace oz.viewer.frame
{
    /// <summary>
    /// A timer of the main frame: each tick hands the frame the timer's id (OZCMainFrame.OnTimer).
    /// </summary>
    internal class OnTimerClass
    {
        private readonly OZCMainFrame m_pFrame;
        private readonly int m_nIDEvent;

        public OnTimerClass(OZCMainFrame pFrame, int nIDEvent)
        {
            m_pFrame = pFrame;
            m_nIDEvent = nIDEvent;
        }

        public void actionPerformed(object sender, EventArgs e)
        {
            m_pFrame.OnTimer(m_nIDEvent);
        }
    }
}
