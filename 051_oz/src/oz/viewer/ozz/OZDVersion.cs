namespace oz.viewer.ozz
{
    /// <summary>
    /// Version of an OZD file: the type (1 form/data/param/modi sets, 2 sets with their pages,
    /// 3 an OZP package) and three numbers under it.
    /// </summary>
    internal class OZDVersion
    {
        public int m_nType;
        public int m_nMajor;
        public int m_nMinor;
        public int m_nBuild;

        public int xojQ { get { return m_nType; } set { m_nType = value; } }
        public int xOqQ { get { return m_nMajor; } set { m_nMajor = value; } }
        public int xPqQ { get { return m_nMinor; } set { m_nMinor = value; } }
        public int xffQ { get { return m_nBuild; } set { m_nBuild = value; } }

        public OZDVersion(int nType, int nMajor, int nMinor, int nBuild)
        {
            m_nType = nType;
            m_nMajor = nMajor;
            m_nMinor = nMinor;
            m_nBuild = nBuild;
        }
    }
}
