using System;

namespace Infragistics.Windows.Reporting.Events
{
    /// <summary>Raised before a section lays its visual out on pages.</summary>
    public class EmbeddedVisualPaginationEventArgs : EventArgs
    {
        internal EmbeddedVisualPaginationEventArgs(EmbeddedVisualReportSection section)
        {
            Section = section;
        }

        public EmbeddedVisualReportSection Section { get; private set; }
    }

    /// <summary>Raised when a report has been printed.</summary>
    public class PrintEndedEventArgs : EventArgs
    {
        internal PrintEndedEventArgs()
        {
        }
    }
}
