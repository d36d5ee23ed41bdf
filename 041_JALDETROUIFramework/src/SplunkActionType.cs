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
        LOG_INOUT
    }
}
