namespace oz.viewer.ozz
{
    /// <summary>
    /// Makes the writer of a report file for a version: an OZD file of form, data and modi for
    /// the types 1 and 2, an OZP package for the type 3.
    /// </summary>
    internal class OZDSaverFactory
    {
        public static OZDSaver GetSaver(OZDVersion version, string strFile, string strPassword, bool bMemoAllowed)
        {
            if (version.m_nType == 1 || version.m_nType == 2)
            {
                return new OZDFileWriter(version, strFile, strPassword, bMemoAllowed);
            }
            if (version.m_nType == 3)
            {
                return new OZDPackageWriter(strFile, strPassword, bMemoAllowed);
            }
            throw new OZDException("no writer for OZD type " + version.m_nType);
        }
    }
}
