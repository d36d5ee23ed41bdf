/*
 * Partial interface giving layout data dirty tracking and change notification.
 */
using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public partial interface ILayoutT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);

    }
}
