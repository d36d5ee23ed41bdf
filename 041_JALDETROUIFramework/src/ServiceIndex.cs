/*
 * Holds one static prefix per log index, each a "source=" pair ending in a pipe, named like the
 * index names in the ServiceUri receiver addresses.
 */
namespace JALDETRO.UIFramework
{
    public class ServiceIndex
    {
        public static string INDEX_LOG_INOUT = "source=loginout|"; 
        public static string INDEX_DETAIL_JOB = "source=detail_job|";
        public static string INDEX_WEB_SERVICE = "source=www_service|";
        public static string INDEX_FILE_INFO = "source=file_info|";
        public static string INDEX_CURRENTINFO = "source=current_info|";
        public static string INDEX_ERRORINFO = "source=error_info|";
        
        public ServiceIndex()
        {
        }
    }
}
