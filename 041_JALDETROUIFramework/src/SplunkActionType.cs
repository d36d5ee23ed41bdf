namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Log 필드 파일에 정의되어있는 별칭과 일치해야 함 
    /// </summary>
    public enum SplunkActionType
    {
        /// <summary>
        /// The names are the logged aliases, so renaming or reordering members can break matching
        /// on the analysis side.
        /// </summary>
        DETAIL_JOB,
        WEB_SERVICE,
        FILE_INFO,
        CURRENT_INFO,
        ERROR_INFO,
        LOG_INOUT,
        /// <summary>
        /// Names the worker host and the file-transfer controls use for the same records: an
        /// unhandled exception is an ERROR_INFO record, an upload or download a FILE_INFO one.
        /// </summary>
        Exception = ERROR_INFO,
        Upload = FILE_INFO,
        DOWNLOAD_FILE = FILE_INFO,
        DownloadFileAction = FILE_INFO
    }
}
