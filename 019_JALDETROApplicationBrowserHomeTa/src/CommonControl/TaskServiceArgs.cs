using System;
using JALDETRO.ApplicationBrowser.HomeTab.Data;

namespace JALDETRO.ApplicationBrowser.HomeTab.CommonControl
{
    /// <summary>
    /// The service picked in a ServiceList; its Name is null for "all services".
    /// </summary>
    public class TaskServiceArgs : EventArgs
    {
        public TaskService ServiceArg { get; set; }
    }
}
