/*
 * Holds an options object, a check count and a document index, which start as null, 0 and -1.
 */
namespace oz.viewer.frame
{
    using oz.viewer.opt;

    internal class OZMemExportRefCountInfo
    {
        public OZCViewerOptAll m_pOptAll;
        public int m_nCheckCount;
        public int m_nDocIndex;
        public OZMemExportRefCountInfo()
        {
            m_pOptAll = null;
            m_nCheckCount = 0;
            m_nDocIndex = -1;
        }
    }
}
