namespace oz.viewer.app
{
    /// <summary>
    /// The viewer types a launcher gives OZCViewerInformation.VIEWER_TYPE that the launch
    /// tells apart: the viewer inside the host's control, and the Flash viewer.
    /// </summary>
    internal class OZCConstants
    {
        public const int _VIEWER_MODE_ALL = OZCViewerInformation.TYPE_OCX;
        public const int _VIEWER_MODE_FLASH = 4;
    }
}
