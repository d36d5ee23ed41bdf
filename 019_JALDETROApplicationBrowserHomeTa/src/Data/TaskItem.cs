namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    /// <summary>
    /// One task of today's tasks or of the work in progress: the program (screen) it is done in and
    /// the service it belongs to.
    /// </summary>
    public class TaskItem
    {
        /// <summary>
        /// 1-based position in the loaded list; the data objects page by it.
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Name of the service; the service list filters on it (TaskService.Name).
        /// </summary>
        public string ServiceName { get; set; }
        /// <summary>
        /// The screen's view key; one ending in "D" opens as a popup, any other as a tab.
        /// </summary>
        public string ProgramID { get; set; }
        /// <summary>
        /// The screen's name, the title of its tab or popup.
        /// </summary>
        public string TabName { get; set; }
        /// <summary>
        /// How many cases are due (today's tasks).
        /// </summary>
        public int Count { get; set; }
        /// <summary>
        /// Whether the work is finished (work in progress).
        /// </summary>
        public bool IsFinish { get; set; }
    }
}
