/*
 * Event data naming a task view to open and its tab title.
 */
using System;

namespace JALDETRO.ApplicationBrowser.HomeTab
{
    public class EventTaskViewArgs : EventArgs
    {
        public string TaskViewName { get; set; }
        public string TaskViewTabName { get; set; }
    }
}
