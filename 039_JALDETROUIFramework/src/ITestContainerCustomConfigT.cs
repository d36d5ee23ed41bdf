/*
 * Test container config: whether to override, and the web service IP to use.
 */
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
    public interface ITestContainerCustomConfigT : INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        bool IsOverride { set; get; }
        string WebServiceIP { set; get; }
    }
}
