/*
 * Adds a single string Dummy property on top of IMenuT, plus property-change notification.
 */
using System.Xml.Serialization;
using System.ComponentModel;
namespace JALDETRO.UIFramework
{
    /// <summary>
    ///  categorymenu.xsd CategoryMenuT Interface
    /// </summary>
    public  interface ICategoryMenuT : IMenuT, System.ComponentModel.INotifyPropertyChanged
    {
        string Dummy {get;set;}
    } 
}
