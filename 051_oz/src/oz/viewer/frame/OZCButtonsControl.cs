namespace oz.viewer.frame
{
    /// <summary>
    /// The frame's buttons' owner: it keeps the controller the buttons' commands go to.
    /// </summary>
    internal class OZCButtonsControl
    {
        private readonly OZCMainFrameController m_controller;

        public OZCButtonsControl(OZCMainFrameController controller)
        {
            m_controller = controller;
        }

        public OZCMainFrameController GetController()
        {
            return m_controller;
        }
    }
}
