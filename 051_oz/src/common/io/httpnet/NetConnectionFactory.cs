/*
 * Hands out a new, unopened NetConnection on each call; Xypbq simply forwards to CreateConnection.
 */
namespace common.io.httpnet
{
    internal class NetConnectionFactory
    {
        public static NetConnection CreateConnection()
        {
            return new NetConnection();
        }

        public static NetConnection Xypbq()
        {
            return CreateConnection();
        }
    }
}
