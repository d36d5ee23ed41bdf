namespace oz.viewer.ozz
{
    /// <summary>
    /// Makes the reader of a report file by its header: the package reader for an OZP package
    /// ("OZP"), else the reader of an OZD file ("OZD" followed by "OZZ"), and notes which format
    /// was opened (OZDInfos.Xteq).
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
            int pos = pFile.position();
            bool bPackage = new COZHeader("OZP").ParseHeader(pFile) != 0;
            pFile.setPosition(pos);
            OZDInfos.SetOZPFormat(bPackage);
            if (bPackage)
            {
                m_pOpener = new OZDPackageReader(m_strWorkingFolder);
                return m_pOpener;
            }
            COZHeader header = new COZHeader("OZD");
            if (header.ParseHeader(pFile) == 0 || pFile.available() < 3 || !JavaStringMethods.equalsIgnoreCase(pFile.MBStringToString(pFile.position(), 3), "OZZ"))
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
