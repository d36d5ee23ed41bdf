/*
 * Partial interface giving last-access info dirty tracking and change notification.
 */
using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public partial interface ILastAccessInfoT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
    }
}
