using oz.viewer.frame;
using oz.viewer.ui.item;

namespace oz.viewer.ui.main
{
    /// <summary>
    /// The viewer's console: a window with the last output message (SetOutMessage). Closing it
    /// hides it; the frame's console key shows it again.
    /// </summary>
    internal class OZCViewerOutputExplorer : DialogWindow
    {
        private readonly OZCViewerOutput m_output;

        public OZCViewerOutputExplorer(OZCMainFrame pFrame) : base(pFrame.getTopComponent())
        {
            setModal(false);
            setTitle("Console");
            setSize(480, 320);
            m_output = new OZCViewerOutput();
            add(m_output, System.Windows.Controls.Dock.Top);
        }

        public void SetOutMessage(string msg)
        {
            m_output.SetOutMessage(msg);
        }
    }
}
