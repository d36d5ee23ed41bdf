/// <summary>
/// Where the repository agent reaches a report server: host (xplbQ) and port (xXQ) of a socket
/// server, or the servlet URL (xqlbQ) of an HTTP one, with the user (xrlbQ) and password (xslbQ)
/// to log in with.
/// </summary>
internal class RepositoryServerInfo
{
    public string xplbQ = "";
    public int xXQ;
    public string xqlbQ = "";
    public string xrlbQ = "";
    public string xslbQ = "";
}
