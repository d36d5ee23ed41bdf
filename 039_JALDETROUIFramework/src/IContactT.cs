/*
 * Contract for a contact's name, mail address, cell and office numbers, all strings, with
 * property-change notification.
 */
using System.Xml.Serialization;
using System.ComponentModel;
namespace JALDETRO.UIFramework
{
    /// <summary>
    ///  App의 연락처 정보(상속구현: Contact infrastructure.xsd|Infrastructure.xsd)
    /// </summary>
    public  interface IContactT : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// IsDirty has no setter here; SetDirty is the only way this contract offers to change it.
        /// </summary>
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        string UserName {get;set;}
        string MailAddress {get;set;}
        string CellPhoneNo {get;set;}
        string OfficeNo {get;set;}
    } 
}
