/*
 * Gathers the fixed values the file-transfer controls share: size and count limits,
 * server-relative page paths for upload and download, the local temp folder, and one relative
 * repository folder name per property. Every member is static or const. The folder names are
 * lowercase with a trailing slash, so a file name or deeper path can be appended by plain
 * concatenation.
 */
using System.Windows.Forms;
using System.IO;

namespace DraraLio.Controls.FileTransfer
{
    public sealed class FileUploadConstants
    {
        /// <summary>
        /// A private constructor on a sealed class means no instance can be made, so members are
        /// read through the class name, e.g. FileUploadConstants.UPLOAD_URL.
        /// </summary>
        private FileUploadConstants() { }
        /// <summary>
        /// 1024 * 1024 * 2000 = 2,097,152,000 bytes, i.e. 2000 MiB, just below int.MaxValue
        /// (2,147,483,647); a factor of 2048 would give 2,147,483,648, and the constant expression
        /// would fail to compile as an int overflow.
        /// </summary>
        internal const int MAX_UPLOAD_SIZE = 1024 * 1024 * 2000;	// 2GB
        /// <summary>
        /// Internal like the limit above, so only code in this assembly can read it; as a const,
        /// its value is copied into each use at compile time.
        /// </summary>
        internal const int MAX_UPLOAD_CNT = 10;
        /// <summary>
        /// Ends with "/" while the folder names below have no leading slash, so plain concatenation
        /// gives e.g. "/data/filedata/" + "agnt/" = "/data/filedata/agnt/".
        /// </summary>
        private const string FILE_REPOSITORY_ROOT_PATH = "/data/filedata/";

        /// <summary>
        /// These paths start with "/" and carry no host, so they are relative to whatever server
        /// address they are joined to.
        /// </summary>
        internal const string NOTIME_UPLOAD_URL = "/webservices/FileUpload2.jsp";
        internal const string UPLOAD_URL = "/webservices/FileUpload.jsp";
        /// <summary>
        /// Ends right after "FileFullName=", so the requested file's path is appended as that query
        /// value; nothing here encodes it.
        /// </summary>
        internal const string DOWNLOAD_URL = "/webservices/FileDownload.jsp?FileFullName=";

        /// <summary>
        /// Calls Path.GetTempPath on every read, which gives the current user's temporary folder
        /// with a trailing separator, so a file name can be appended directly.
        /// </summary>
        public static string TMP_LOCAL_FOLDER
        {
            get
            {
                return Path.GetTempPath();
            }
        }
        /// <summary>
        /// Unlike the consts above, the folder names are static properties, so assemblies that read
        /// them get the value at run time rather than a copy compiled in; each getter returns its
        /// literal unchanged.
        /// </summary>
        public static string FILE_REPOSITORY_PATH_AGNT
        {
            get
            {
                return "agnt/";
            }
        }
        public static string FILE_REPOSITORY_PATH_BCCM
        {
            get
            {
                return "bccm/";
            }
        }
        public static string FILE_REPOSITORY_PATH_BNBU
        {
            get
            {
                return "bnbu/";
            }
        }
        public static string FILE_REPOSITORY_PATH_BNRQ
        {
            get
            {
                return "bnrq/";
            }
        }
        public static string FILE_REPOSITORY_PATH_BCRQ
        {
            get
            {
                return "bcrq/";
            }
        }
        public static string FILE_REPOSITORY_PATH_CIRG
        {
            get
            {
                return "cirg/";
            }
        }
        /// <summary>
        /// Every folder name is the property's suffix in lower case plus "/", e.g.
        /// FILE_REPOSITORY_PATH_SYVOTO gives "syvoto/"; this is the only name longer than four
        /// letters.
        /// </summary>
        public static string FILE_REPOSITORY_PATH_SYVOTO
        {
            get
            {
                return "syvoto/";
            }
        }
        public static string FILE_REPOSITORY_PATH_CUST
        {
            get
            {
                return "cust/";
            }
        }
        public static string FILE_REPOSITORY_PATH_DPKP
        {
            get
            {
                return "dpkp/";
            }
        }
        public static string FILE_REPOSITORY_PATH_FEES
        {
            get
            {
                return "fees/";
            }
        }
        public static string FILE_REPOSITORY_PATH_FUTR
        {
            get
            {
                return "futr/";
            }
        }
        public static string FILE_REPOSITORY_PATH_ISMG
        {
            get
            {
                return "ismg/";
            }
        }
        public static string FILE_REPOSITORY_PATH_ISSU
        {
            get
            {
                return "issu/";
            }
        }
        public static string FILE_REPOSITORY_PATH_LEDG
        {
            get
            {
                return "ledg/";
            }
        }
        public static string FILE_REPOSITORY_PATH_MSGM
        {
            get
            {
                return "msgm/";
            }
        }
        public static string FILE_REPOSITORY_PATH_OTCC
        {
            get
            {
                return "otcc/";
            }
        }
        public static string FILE_REPOSITORY_PATH_REPO
        {
            get
            {
                return "repo/";
            }
        }
        public static string FILE_REPOSITORY_PATH_RMDM
        {
            get
            {
                return "rmdm/";
            }
        }
        public static string FILE_REPOSITORY_PATH_SCRG
        {
            get
            {
                return "scrg/";
            }
        }
        /// <summary>
        /// No two properties here return the same folder, so each suffix maps to exactly one name;
        /// a new entry that reused a value would make two properties point at the same place.
        /// </summary>
        public static string FILE_REPOSITORY_PATH_SETL
        {
            get
            {
                return "setl/";
            }
        }
        public static string FILE_REPOSITORY_PATH_SLBS
        {
            get
            {
                return "slbs/";
            }
        }
        public static string FILE_REPOSITORY_PATH_BCAP
        {
            get
            {
                return "bcap/";
            }
        }
        public static string FILE_REPOSITORY_PATH_BDRG
        {
            get
            {
                return "bdrg/";
            }
        }
        public static string FILE_REPOSITORY_PATH_BNRG
        {
            get
            {
                return "bnrg/";
            }
        }
        public static string FILE_REPOSITORY_PATH_CALL
        {
            get
            {
                return "call/";
            }
        }
        public static string FILE_REPOSITORY_PATH_COMN
        {
            get
            {
                return "comn/";
            }
        }
        public static string FILE_REPOSITORY_PATH_CURE
        {
            get
            {
                return "cure/";
            }
        }
        public static string FILE_REPOSITORY_PATH_DEPO
        {
            get
            {
                return "depo/";
            }
        }
        public static string FILE_REPOSITORY_PATH_EXEC
        {
            get
            {
                return "exec/";
            }
        }
        public static string FILE_REPOSITORY_PATH_FLED
        {
            get
            {
                return "fled/";
            }
        }
        public static string FILE_REPOSITORY_PATH_IODA
        {
            get
            {
                return "ioda/";
            }
        }
        public static string FILE_REPOSITORY_PATH_ISND
        {
            get
            {
                return "isnd/";
            }
        }
        public static string FILE_REPOSITORY_PATH_KMAN
        {
            get
            {
                return "kman/";
            }
        }
        public static string FILE_REPOSITORY_PATH_MKST
        {
            get
            {
                return "mkst/";
            }
        }
        public static string FILE_REPOSITORY_PATH_ORST
        {
            get
            {
                return "orst/";
            }
        }

        /// <summary>
        /// Because the values are literals, repeated reads return the same interned string
        /// instance; comparing with == still compares contents, as it does for any string.
        /// </summary>
        public static string FILE_REPOSITORY_PATH_REDM
        {
            get
            {
                return "redm/";
            }
        }
        public static string FILE_REPOSITORY_PATH_RIGT
        {
            get
            {
                return "rigt/";
            }
        }
        public static string FILE_REPOSITORY_PATH_SCAG
        {
            get
            {
                return "scag/";
            }
        }
        public static string FILE_REPOSITORY_PATH_SEKP
        {
            get
            {
                return "sekp/";
            }
        }
        public static string FILE_REPOSITORY_PATH_SFDP
        {
            get
            {
                return "sfdp/";
            }
        }
        public static string FILE_REPOSITORY_PATH_TRAC
        {
            get
            {
                return "trac/";
            }
        }
        public static string FILE_REPOSITORY_PATH_DWSR
        {
            get
            {
                return "dwsr/";
            }
        }
        public static string FILE_REPOSITORY_PATH_RGTS
        {
            get
            {
                return "rgts/";
            }
        }

        /// <summary>
        /// Adding a folder needs only another property in this pattern, because nothing in this
        /// class lists or checks the folder properties.
        /// </summary>
        public static string FILE_REPOSITORY_PATH_ESTB
        {
            get
            {
                return "estb/";
            }
        }

        public static string FILE_REPOSITORY_PATH_ERPQ
        {
            get
            {
                return "erpq/";
            }
        }

        public static string FILE_REPOSITORY_PATH_SPER
        {
            get
            {
                return "sper/";
            }
        }

        public static string FILE_REPOSITORY_PATH_ERIC
        {
            get
            {
                return "eric/";
            }
        }

        public static string FILE_REPOSITORY_PATH_CCER
        {
            get
            {
                return "ccer/";
            }
        }

        public static string FILE_REPOSITORY_PATH_LBRM
        {
            get
            {
                return "lbrm/";
            }
        }

        public static string FILE_REPOSITORY_PATH_CWCR
        {
            get
            {
                return "cwcr/";
            }
        }

        public static string FILE_REPOSITORY_PATH_ASBM
        {
            get
            {
                return "asbm/";
            }
        }

        /// <summary>
        /// Returns "asim/" on every read; a caller that wants the bare folder name has to trim the
        /// final "/" itself.
        /// </summary>
        public static string FILE_REPOSITORY_PATH_ASIM
        {
            get
            {
                return "asim/";
            }
        }
    }
}
