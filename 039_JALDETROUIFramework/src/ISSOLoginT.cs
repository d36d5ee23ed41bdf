/*
 * Carries SSO login fields ID, TOA, HMac and CERTISIGN, with dirty tracking and change
 * notification.
 */
using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface ISSOLoginT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string ID { set; get; }
        Int16 TOA { set; get; }
        string HMac { set; get; }
        string CERTISIGN { set; get; }
    }
}
