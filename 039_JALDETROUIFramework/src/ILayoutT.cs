using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Window position and size in WPF units, plus the dock layout serialized as one string.
    /// </summary>
    public interface ILayoutT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        Double X { set; get; }
        Double Y { set; get; }
        Double Width { set; get; }
        Double Height { set; get; }
        string DockSiteLayout { set; get; }

    }
}
