using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// When and from which address the last access happened.
    /// </summary>
    public interface ILastAccessInfoT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        DateTime LastAccessTime { get; set; }
        string IP { set; get; }
    }
}
