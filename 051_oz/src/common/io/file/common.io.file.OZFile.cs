using System;

using System.Security.Permissions;

namespace common.io.file
{
    /// <summary>
    /// A file whose path has "/" turned into "\". Under the server API the file-system calls do
    /// nothing and report success.
    /// </summary>
    class OZFile : java.io.File
    {
        public OZFile(System.String s) : base(s != null ? s.Replace("\\", @"\").Replace("/", @"\") : null)
        {
        }

        /**
	 * Creates the directory named by this abstract pathname, including any
	 * necessary but nonexistent parent directories.  Note that if this
	 * operation fails it may have succeeded in creating some of the necessary
	 * parent directories.
	 *
	 * @return  <code>true</code> if and only if the directory was
	 *          created along with all necessary parent directories;
	 *          <code>false</code> otherwise
	 */
        override public bool mkdirs()
        {
            if (oz.api.OZReportAPI.isServerAPI())
                return true;

            return base.mkdirs();
        }

        override public bool mkdir()
        {
            if (oz.api.OZReportAPI.isServerAPI())
                return true;

            return base.mkdir();
        }

        override public bool delete()
        {
            if (oz.api.OZReportAPI.isServerAPI())
                return true;

            return base.delete();
        }

        /// <summary>
        /// Reports true under the server API, so callers skip creation even for paths that do not
        /// exist.
        /// </summary>
        override public bool exists()
        {
            if (oz.api.OZReportAPI.isServerAPI())
                return true;

            return base.exists();
        }
        override public bool createNewFile()
        {
            if (oz.api.OZReportAPI.isServerAPI())
                return true;

            return base.createNewFile();
        }


    }


}
