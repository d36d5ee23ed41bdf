using System.Net;
using System.Net.Sockets;
using common.io;
using oz.cframework.cp.message;

namespace oz.cframework.cp.io
{
    /// <summary>
    /// The environment every client-server message carries: the protocol version of the side that
    /// wrote it, the user and password, the session and user ids the server gives, and the client's
    /// address, system, runtime and time zone. The static fields hold process-wide settings: whether
    /// the eForm licence is in force (s_beForm), the multi-screen licence bits and the processor id.
    /// </summary>
    internal class Environment
    {
        public static bool s_beForm;

        public static int s_nMultiScreenLic;

        public static string s_strProcessorID;

        /// <summary>
        /// The viewer works on an OZP project package: reports and data are read from the package
        /// rather than from the report server.
        /// </summary>
        public static bool s_bOZPMode;

        public static bool IsOZPMode()
        {
            return s_bOZPMode;
        }

        /// <summary>
        /// The font a new memo label takes: "Dialog", the engine's default face.
        /// </summary>
        public static string getDefaultFontName()
        {
            return "Dialog";
        }

        /// <summary>
        /// Escapes text for an XML attribute or element, as OZXmlUtil.convertREF does.
        /// </summary>
        public static string convertREF(string s)
        {
            return OZXmlUtil.convertREF(s);
        }

        private int cpYourVersion = OZCPMessageAbstract.OZ30_CP_VERSION_AFTER_CURRENT;
        private string user = "";
        private string password = "";
        private int sessionID;
        private int userID;
        private string clientIP = "";
        private string clientOS = "";
        private string jvmVersion = "";
        private string timeZone = "";

        /// <summary>
        /// The protocol version of the other side, as read with its message; the current version
        /// until a message has been read.
        /// </summary>
        public int getCPYourVersion()
        {
            return cpYourVersion;
        }

        public void setUser(string s)
        {
            user = s ?? "";
        }

        public void setPassword(string s)
        {
            password = s ?? "";
        }

        public void setClientIP(string s)
        {
            clientIP = s ?? "";
        }

        public void setClientOS(string s)
        {
            clientOS = s ?? "";
        }

        public void setJVMVersion(string s)
        {
            jvmVersion = s ?? "";
        }

        public void setTimeZone(string s)
        {
            timeZone = s ?? "";
        }

        public int getSessionID()
        {
            return sessionID;
        }

        public int getUserID()
        {
            return userID;
        }

        /// <summary>
        /// Fills in the client's address, system, runtime version and time zone.
        /// </summary>
        public void GetClientInfo()
        {
            clientOS = System.Environment.OSVersion.ToString();
            jvmVersion = System.Environment.Version.ToString();
            timeZone = System.TimeZone.CurrentTimeZone.StandardName;
            clientIP = "";
            try
            {
                foreach (IPAddress a in Dns.GetHostAddresses(Dns.GetHostName()))
                {
                    if (a.AddressFamily == AddressFamily.InterNetwork)
                    {
                        clientIP = a.ToString();
                        break;
                    }
                }
            }
            catch (SocketException)
            {
            }
        }

        /// <summary>
        /// Writes this side's protocol version, then the user, password, session id, user id,
        /// client address, system, runtime and time zone.
        /// </summary>
        public void write(CJDataOutputStream os)
        {
            os.writeInt(OZCPMessageAbstract.OZ30_CP_VERSION_AFTER_CURRENT);
            os.writeString(user);
            os.writeString(password);
            os.writeInt(sessionID);
            os.writeInt(userID);
            os.writeString(clientIP);
            os.writeString(clientOS);
            os.writeString(jvmVersion);
            os.writeString(timeZone);
        }

        /// <summary>
        /// Reads what write wrote; the version read becomes the other side's version.
        /// </summary>
        public void read(CJDataInputStream ins)
        {
            cpYourVersion = ins.readInt();
            user = ins.readString();
            password = ins.readString();
            sessionID = ins.readInt();
            userID = ins.readInt();
            clientIP = ins.readString();
            clientOS = ins.readString();
            jvmVersion = ins.readString();
            timeZone = ins.readString();
        }
    }
}
