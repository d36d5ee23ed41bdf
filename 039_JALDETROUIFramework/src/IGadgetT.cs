/*
 * Describes one gadget by its Cid and Gid, title, description, small and big icon paths, type, and
 * whether it has been added, with dirty tracking.
 */
using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface IGadgetT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string Cid { get; set; }
        string Gid { get; set; }
        string Title { get; set; }
        string Description { get; set; }
        string IconPath { get; set; }
        string BigIconPath { get; set; }
        string Type { get; set; }
        bool IsAdded { get; set; }
    }
}
