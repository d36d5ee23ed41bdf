/*
 * Event data for an editor's edit mode starting, ending and having ended.
 */
using System;

namespace Infragistics.Windows.Editors.Events
{
    internal class EditModeStartingEventArgs : EventArgs
    {
        internal bool Cancel { get; set; }
    }

    /// <summary>Raised before an editor's edit ends; a handler that sets Handled keeps the editor editing.</summary>
    public class EditModeEndingEventArgs : EventArgs
    {
        internal EditModeEndingEventArgs(bool acceptChanges)
        {
            AcceptChanges = acceptChanges;
        }

        internal bool AcceptChanges { get; set; }

        public bool Handled { get; set; }
    }

    internal class EditModeEndedEventArgs : EventArgs
    {
        internal EditModeEndedEventArgs(bool changesAccepted)
        {
            ChangesAccepted = changesAccepted;
        }

        internal bool ChangesAccepted { get; private set; }
    }
}
