namespace oz.main
{
    /// <summary>
    /// The viewer's document object as a host script sees it: the commands it calls on the viewer
    /// (OZRViewerCmd) stand on this base.
    /// </summary>
    internal abstract class OZDocument
    {
    }
}
