namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// A service (업무) of the back office: the whole list, or the ones the signed-in user has a
    /// role in (HtDataManager.ServiceList, UserServiceList).
    /// </summary>
    public class TaskService
    {
        /// <summary>
        /// 서비스코드
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 서비스명; TaskItem.ServiceName holds the same name.
        /// </summary>
        public string Name { get; set; }
    }
}
