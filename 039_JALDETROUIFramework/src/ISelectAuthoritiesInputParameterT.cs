/*
 * Input parameter for selecting authorities, carrying only a menu path.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface ISelectAuthoritiesInputParameterT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string MenuPath { get; set; }
    }
}
