namespace common.io
{
    /// <summary>
    /// The socket connection to the report server: the port a data source uses when it names none.
    /// </summary>
    internal static class SocketConnection
    {
        public const int DEFAULT_PORT = 8002;

        public static int GetDefaultPort()
        {
            return DEFAULT_PORT;
        }
    }
}
