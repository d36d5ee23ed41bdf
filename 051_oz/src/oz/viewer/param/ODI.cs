/*
 * Holds a prefix ending in ".", two full keys, and suffixes starting with ".", so joining them
 * around a name gives keys such as "odi." + "sales" + ".pcount" = "odi.sales.pcount". Most
 * suffixes repeat the tail of a Connection key, such as ".fetchtype" for "connection.fetchtype".
 * Three of the ".ozserver." suffixes match repository_agent keys.
 */
namespace oz.viewer.param
{
    class ODI
    {        
        public const string N_HEAD="odi.";
        public const string N_NAMES="odi.odinames";
        public const string N_KEYS="odi.odikeys";

        public const string N_OZSERVERURL=".ozserver.servlet";
        public const string N_OZSERVERIP=".ozserver.server";
        public const string N_OZSERVERPORT=".ozserver.port";
        public const string N_OZSERVERUSER=".ozserver.user";
        public const string N_OZSERVERPASS=".ozserver.pass";
                
        public const string N_CLIENT_DM_BIND_MODE=".clientdmtype";
        public const string N_SERVER_BIND_MODE=".serverdmtype";
        public const string N_FETCH_MODE=".fetchtype";

        public const string N_PCOUNT=".pcount";
        public const string N_ARGS=".args";
        public const string N_USESCHEDULEDDATA = ".usescheduleddata";
        public const string N_COMPRESSEDDATAMODULE=".compresseddatamodule";
        public const string N_USEBARESERVER=".usebareserver";

        public const string N_DISCONNECTCACHE = ".disconnectcache";
        public const string N_FRAMEWORKURL=".frameworkurl";
    }
}
