namespace oz.viewer.ozz
{
    /// <summary>
    /// Makes the reader of a report file: the package reader while the viewer runs on an OZP
    /// package, else the reader of an OZD file (its "OZD" header followed by "OZZ").
    /// </summary>
    internal class OZDOpenerFactory
    {
        private string m_strWorkingFolder;
        private OZDOpener m_pOpener;

        public OZDOpenerFactory(string strWorkingFolder)
        {
            m_strWorkingFolder = strWorkingFolder;
        }

        public OZDOpener GetOpener(OZByteBuffer pFile)
        {
            if (OZDInfos.Xteq())
            {
                m_pOpener = new OZDPackageReader(m_strWorkingFolder);
                return m_pOpener;
            }
            COZHeader header = new COZHeader("OZD");
            if (header.ParseHeader(pFile) == 0 || pFile.available() < 3 || !zYuZ.equalsIgnoreCase(pFile.MBStringToString(pFile.position(), 3), "OZZ"))
            {
                throw new OZDException(OZCError.GetErrorMessage("Only OZD files can be opened in OZ Viewer", 7));
            }
            m_pOpener = new COZFileInputOutput(m_strWorkingFolder);
            return m_pOpener;
        }

        public OZDOpener GetCreatedOpener()
        {
            return m_pOpener;
        }
    }
}
