/*
 * Contract for an announcement's title and body with property-change notification and a dirty flag
 * marking unsaved edits.
 */
using System.Xml.Serialization;
using System.ComponentModel;
namespace JALDETRO.UIFramework
{
    /// <summary>
    ///  공지사항 
    /// </summary>
    public  interface IAnnounceT : System.ComponentModel.INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string Title {get;set;}
        string Body {get;set;}
    } 
}
