/*
 * Declares four private char fields and no members to set or read them.
 */
using common.io;

namespace OZWPFViewer_Lib.model.files
{
    public class OZPVersion 
    {
        
        private char m_VersionH;
        private char m_VersionHSub;
        private char m_VersionL;
        private char m_VersionLSub;

    }
}
