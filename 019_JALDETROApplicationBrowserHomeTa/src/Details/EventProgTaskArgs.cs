using System;

namespace JALDETRO.ApplicationBrowser.HomeTab.Details
{
    /// <summary>
    /// 진행업무 이벤트 Args
    /// </summary>
    public class EventProgTaskArgs : EventArgs
    {
        /// <summary>
        /// Task that was double-clicked and passed to ProgramSelected handlers; it always has a
        /// non-empty ProgramID when raised.
        /// </summary>
        Data.TaskItem _currentTask = null;

        /// <summary>
        /// 현재업무
        /// </summary>
        public Data.TaskItem CurrentTask
        {
            get { return _currentTask; }
            set { _currentTask = value; }
        }
    }
}
