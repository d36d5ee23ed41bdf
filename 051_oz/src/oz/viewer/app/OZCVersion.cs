/*
 * Exposes fixed build identification strings and a protection flag for the viewer, and logs them
 * as a banner.
 */
namespace oz.viewer.app {
    using System;
    using System.Globalization;

    using oz.viewer.frame;
    
    internal class OZCVersion {
        private const string VERSION = "Version - 70,2019,0227,100";
        private const string RELEASEMODE = "e";
        private const string NAMESPACE = "Name Space - VALNOLIN 70 001";
        private const string COMPANY = "Jaltalin Co.,Ltd. (VALNOLIN)";
        
        /// <summary>
        /// Computed once, when the class is initialized, from the result of getProtocolVersion.
        /// </summary>
        private static readonly string PROTOCOL = "Compatible common protocol : " + getProtocolVersion();

        /// <summary>
        /// Starts false and changes only through SetProtection.
        /// </summary>
        private bool m_bProtected;
        
        private OZCMainFrame m_pFrame;

        public OZCVersion(OZCMainFrame pFrame)
        {
            m_pFrame = pFrame;
            m_bProtected = false;
        }

        public String GetVersion()
        {
		    return VERSION;
        }

        public String GetNamespace()
        {
            return NAMESPACE;
        }

        public String GetProtocol()
        {
            return PROTOCOL;
        }
        public String GetCompany()
        {
            return COMPANY;
        }
        public String GetReleaseMode()
        {
            return "Release mode - "+RELEASEMODE;
        }
	
        /// <summary>
        /// Sends, through zyuZ.SEND_INFO, a line of asterisks, then the five identification
        /// strings. It then sends a line with the runtime version, the OS environment variable and
        /// the culture display name, where an unset variable simply leaves an empty part, and ends
        /// with a closing line of asterisks.
        /// </summary>
        public void WriteInformation()
        {
            zyuZ.SEND_INFO("*****************************");
            zyuZ.SEND_INFO(GetCompany());
            zyuZ.SEND_INFO(GetVersion());
            zyuZ.SEND_INFO(GetNamespace());
            zyuZ.SEND_INFO(GetProtocol());
            zyuZ.SEND_INFO(GetReleaseMode());
            zyuZ.SEND_INFO(
                ".Net Version - "+Environment.Version+
                ", "+Environment.GetEnvironmentVariable("OS")+
                ", "+CultureInfo.CurrentCulture.DisplayName
            );
            zyuZ.SEND_INFO("*****************************");
        }
		
        public bool IsBetaVersion()
        {
            return false;
        }

        public bool IsProected()
        {
            return m_bProtected;
        }
	
        public void SetProtection(bool b)
        {
            m_bProtected = b;
        }
        
        /// <summary>
        /// Returns the first four characters of a fixed string.
        /// </summary>
        public static String getProtocolVersion()
        {
            string str = "2019,0227,100";
            return JavaStringMethods.substring(str, 0, 4);
        }
    }
}
