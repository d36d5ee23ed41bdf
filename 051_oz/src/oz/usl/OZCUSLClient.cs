/*
 * Base for a USL client: subclasses wrap raw data streams into secure input and output streams,
 * filling a given list with server parameters or sending client parameters, and release their
 * resources in destory. The server IP and URL are kept through setters.
 */
using oz.cframework.cp;
using common.io;

namespace oz.usl {
    public abstract class OZCUSLClient {
                                   private  string server_ip;
                                   private  string server_url;
   public   oz.client.util.CJOZAttributeList serverParams;
   public   oz.client.util.CJOZAttributeList clientParams ;
// signature for server
public abstract CJDataInputStream createSecureInputStream(CJDataInputStream raw_in,oz.client.util.CJOZAttributeList params_from_server_to_fillup);


public abstract CJDataOutputStream  createSecureOutputStream(CJDataOutputStream raw_out,oz.client.util.CJOZAttributeList params_from_client_to_send); // must have

public abstract void     destory();

public void setServerIP(string ip) { server_ip = ip;}
public void setServerURL(string url) { server_url = url;}
}
}
