/*
 * Reuses every OZCViewerOptHwp option and default unchanged, adding no members.
 */
namespace oz.viewer.opt
{
    internal class OZCViewerOptHwp97 : OZCViewerOptHwp
    {
        public OZCViewerOptHwp97(OZCViewerOptAll pOptAll)
            : base(pOptAll)
        {
        }
    }
}
