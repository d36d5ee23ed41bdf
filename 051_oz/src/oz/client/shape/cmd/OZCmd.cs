namespace oz.client.shape.cmd
{
    /// <summary>
    /// Base of the script command objects. Each command wraps one engine object, m_pComp, and
    /// scripts reach that object's properties through the command's Get/Set methods.
    /// </summary>
    internal class OZCmd
    {
        protected object m_pComp;

        public OZCmd()
        {
        }

        public OZCmd(object comp)
        {
            m_pComp = comp;
        }
    }
}
