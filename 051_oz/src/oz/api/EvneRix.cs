using System;
using System.Windows.Controls;

namespace oz.api
{
    /// <summary>
    /// The embedded viewer as its host sees it (OZReportAPI.getOZReport): init starts it with the
    /// host's handler for the viewer's commands (print, export, errors, ...), getPanel is the panel
    /// the host puts on its window, and Dispose closes it.
    /// </summary>
    public interface EvneRix : IDisposable
    {
        void init(EventHandler<OZEmbededEvent> handler);

        Panel getPanel();
    }
}
