/// <summary>
/// The local bare repository server that the repository agent hands data items to. This build
/// holds no such server: it never starts, and the agent reads instances from their files.
/// </summary>
internal static class zJnZ
{
    /// <summary>
    /// Starts the server; throws, as there is none to start.
    /// </summary>
    public static void XHpbq()
    {
        throw new ViewerException("Bare Server is not available");
    }

    /// <summary>
    /// Whether the server runs.
    /// </summary>
    public static bool XGpbq()
    {
        return false;
    }

    /// <summary>
    /// The port the server listens on; 0 while it does not run.
    /// </summary>
    public static int XFpbq()
    {
        return 0;
    }

    /// <summary>
    /// Points the running server at a repository folder; false while it does not run.
    /// </summary>
    public static bool setBareRepositoryRoot(string root)
    {
        return XGpbq();
    }
}
