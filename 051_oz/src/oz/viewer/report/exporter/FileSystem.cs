/*
 * Creates a new, empty POIFS container with NPOI; if construction throws, it prints a debug stack
 * trace and rethrows the failure as a viewer exception.
 */
using System;
using NPOI.POIFS.FileSystem;

namespace oz.viewer.report.exporter
{
    using ViewerRuntimeException = global::ViewerException;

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
                ViewerRuntimeException.printStackTrace_Debug(e);
                throw new ViewerRuntimeException(e);
            }
        }
    }
}
