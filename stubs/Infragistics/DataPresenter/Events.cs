/*
 * Presenter event arguments; unlike Infragistics, edit-start args have no Cancel and
 * ChangesAccepted is internal, not public.
 */
using System;
using Infragistics.Windows.Editors;

namespace Infragistics.Windows.DataPresenter.Events
{
    /// <summary>Raised for each record the presenter makes for a data item.</summary>
    public class InitializeRecordEventArgs : EventArgs
    {
        internal InitializeRecordEventArgs(Record record)
        {
            Record = record;
        }

        public Record Record { get; private set; }
    }

    public class EditModeStartingEventArgs : EventArgs
    {
        internal EditModeStartingEventArgs(Cell cell, ValueEditor editor)
        {
            Cell = cell;
            Editor = editor;
        }

        public Cell Cell { get; private set; }

        public ValueEditor Editor { get; private set; }

    }

    public class EditModeEndedEventArgs : EventArgs
    {
        internal EditModeEndedEventArgs(Cell cell, ValueEditor editor, bool changesAccepted)
        {
            Cell = cell;
            Editor = editor;
            ChangesAccepted = changesAccepted;
        }

        public Cell Cell { get; private set; }

        public ValueEditor Editor { get; private set; }

        internal bool ChangesAccepted { get; private set; }
    }
}
