using System;

namespace oz.viewer.report.exporter
{
    internal class FileSystem
    {
        public static POIFSFileSystem GetPOIFS()
        {
            try
            {
                return new POIFSFileSystem();
            }
            catch (Exception e)
            {
                ViewerUtil.println_debug(e);
                // Failures are logged and rethrown wrapped in ViewerRuntimeException.
                throw new ViewerRuntimeException(e);
            }
        }
    }
}
