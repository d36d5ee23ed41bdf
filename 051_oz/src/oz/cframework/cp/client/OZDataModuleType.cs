global using OZCFConstant = oz.cframework.cp.client.OZDataModuleType;

namespace oz.cframework.cp.client
{
    /// <summary>
    /// The names a data description gives the data-module kinds, and their codes: the client's
    /// module (normal 1, memory 2, file 3), the fetch (concurrent 16, batch 17) and the server's cache
    /// (memory 32, file 33).
    /// </summary>
    internal static class OZDataModuleType
    {
        private static readonly string[] NAMES =
        {
            "DM_CLIENT_USE_NORMAL", "DM_CLIENT_USE_MEMORY", "DM_CLIENT_USE_FILE",
            "DM_CONCURRENT_FETCH", "DM_BATCH_FETCH",
            "DM_SERVER_USE_MEMORY", "DM_SERVER_USE_FILE"
        };

        private static readonly int[] CODES = { 1, 2, 3, 16, 17, 32, 33 };

        /// <summary>The code of the name (case ignored); -1 for an unknown name.</summary>
        public static int StringToConst(string name)
        {
            for (int i = 0; i < NAMES.Length; i++)
            {
                if (string.Equals(NAMES[i], name, System.StringComparison.OrdinalIgnoreCase))
                {
                    return CODES[i];
                }
            }
            return -1;
        }

        /// <summary>The name of the code; "" for an unknown code.</summary>
        public static string ConstToString(int code)
        {
            for (int i = 0; i < CODES.Length; i++)
            {
                if (CODES[i] == code)
                {
                    return NAMES[i];
                }
            }
            return "";
        }
    }
}
