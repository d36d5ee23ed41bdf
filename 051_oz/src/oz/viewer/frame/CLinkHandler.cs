using System;

namespace oz.viewer.frame
{
    /// <summary>
    /// The report links that opened a document in this frame: each link keeps the lasting number
    /// of the document it opened (its ID), so that following it again shows that document.
    /// </summary>
    internal class CLinkHandler
    {
        private readonly OZList<OZLinkOption> m_links = new OZList<OZLinkOption>();

        public void AddLink(OZLinkOption linkOpt)
        {
            if (linkOpt != null && m_links.indexOf(linkOpt) < 0)
            {
                m_links.Add(linkOpt);
            }
        }

        /// <summary>
        /// The document a kept link opened; -1 when the link is not kept.
        /// </summary>
        public int GetID(OZLinkOption linkOpt)
        {
            return m_links.indexOf(linkOpt) >= 0 ? linkOpt.XVnbq() : -1;
        }

        /// <summary>
        /// The document opened by a kept link with these link parameters; -1 when none.
        /// </summary>
        public int GetID(string strParam)
        {
            for (int i = 0; i < m_links.GetSize(); i++)
            {
                OZLinkOption link = m_links.GetAt(i);
                if (string.Equals(link.xXZbQ, strParam))
                {
                    return link.XVnbq();
                }
            }
            return -1;
        }

        /// <summary>
        /// Forgets the links that opened the document with this lasting number.
        /// </summary>
        public void RemoveLink(int nDocIndex)
        {
            for (int i = m_links.GetSize() - 1; i >= 0; i--)
            {
                if (m_links.GetAt(i).XVnbq() == nDocIndex)
                {
                    m_links.RemoveAt(i, 1);
                }
            }
        }
    }
}
