namespace oz.cframework.svc.DM
{
    /// <summary>
    /// The version a data-module stream's error block carries, and the error code of a stream whose
    /// version is not known.
    /// </summary>
    internal class OZConstants
    {
        public const int OZ_VERSION_2004 = 2004;

        public const int ERR_OZ_INVALID_VERSION_OF_DM_STREAM = oz.cframework.errorcode.OZErrorCode.COMMON_PROTOCOL_CLIENT_READDATAINFO;

        /// <summary>Versions from OZ_VERSION_2004 on are read.</summary>
        public static bool IsValidVersion(int version)
        {
            return version >= OZ_VERSION_2004;
        }
    }
}
