namespace oz.viewer.opt
{
    /// <summary>
    /// The text pieces of one row position of a bank-book page (m_compA) and their kinds, OR-ed
    /// together (m_cls).
    /// </summary>
    internal class ZBuz
    {
        public int m_cls;
        public OZList<TextExportItem> m_compA = new OZList<TextExportItem>();
    }
}
