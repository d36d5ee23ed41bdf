/*
 * Contract for application version, user ID and login type, all strings. It raises change
 * notifications and exposes a read-only dirty flag changed only through SetDirty.
 */
using System.Xml.Serialization;
using System.ComponentModel;
namespace JALDETRO.UIFramework
{
    /// <summary>
    ///  버전 정보(상속구현: ApplicationInfoT ApplicationInfoT.xsd|Infrastructure)
    /// </summary>
    public  interface IApplicationInfoT : System.ComponentModel.INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string AppBrowserVersion {get;set;}
        string UserID {get;set;}
        string LoginType {get;set;}
    } 
}
