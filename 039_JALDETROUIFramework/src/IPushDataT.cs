/*
 * Describes one pushed item: id, PushDataTypeT kind, title, value and timestamp, with dirty
 * tracking and change notification.
 */
using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IPushDataT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string PushID { set; get; }
        PushDataTypeT Type { set; get; }
        string Title { set; get; }
        string Value { set; get; }
        DateTime TimeStamp { set; get; }
    }
}
