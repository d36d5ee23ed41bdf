/*
 * Contract bundling an error report's context: system, application, task view and exception
 * details, plus when they were collected. It has change notification and dirty tracking.
 */
using System.Xml.Serialization;
using System.ComponentModel;
namespace JALDETRO.UIFramework
{
    /// <summary>
    ///  대상 ErrorReport.xsd|Infrastructure.xsd|Infrastructure
    /// </summary>
    public  interface IErrorContextInfoT : System.ComponentModel.INotifyPropertyChanged
    {
        bool IsDirty { get; }
        void SetDirty(bool dirty);
        SystemInfoT System {get;set;}
        ApplicationInfoT Application {get;set;}
        TaskViewInfoT TaskView {get;set;}
        ExceptionInfoT Exception {get;set;}
        /// <summary>
        /// DateTime is a value type, so unlike the four properties above it can never be null.
        /// </summary>
        System.DateTime CollectedDateTime {get;set;}
    } 
}
