/*
 * Wraps raw data streams for a client session, exchanging attribute lists first: the input side
 * reads server parameters into the caller's list, and the output side writes client parameters,
 * before each returns a new wrapped stream. initialize and destory do nothing.
 */
namespace oz.usl
{
    using System;
    using common.io;
    using oz.client.util;
    
    
    public class OZUSLClientSession : OZCUSLClient
    {
        
        public override CJDataInputStream createSecureInputStream(CJDataInputStream raw_in, CJOZAttributeList params_from_server_to_fillup)
        {
            try
            {
                // Reading happens before the stream is returned, and any exception here is
                // discarded.
                params_from_server_to_fillup.read(new CJDataInputStream(raw_in));
            }
            catch (Exception)
            {
            }
            return new CJDataInputStream(raw_in);
        }
        
        public override CJDataOutputStream createSecureOutputStream(CJDataOutputStream raw_out, CJOZAttributeList params_from_client_to_send)
        {
            try
            {
                // Writing happens before the stream is returned, and any exception here is
                // discarded.
                params_from_client_to_send.write(new CJDataOutputStream(raw_out));
            }
            catch (Exception)
            {
            }
            return new CJDataOutputStream(raw_out);
        }
        
        public void initialize()
        {
        }
        
        public override void destory()
        {
        }
    }
}
