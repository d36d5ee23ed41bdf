using oz.client.util;

namespace oz.client.shape.cmd
{
    /// <summary>
    /// The script command object of one saved input revision of a form; Setting binds it to the
    /// revision it stands for.
    /// </summary>
    internal class OZCOZDRevisionCmd : OZCmd
    {
        public void Setting(OZInputHistoryRevision revision)
        {
            m_pComp = revision;
        }
    }
}
