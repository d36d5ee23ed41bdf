/*
 * Wraps TaskViewInfoT items in a BindingList, so bound controls hear of every change, and
 * XmlSerializer can save or load the list as one element in the same schema namespace as the
 * exception list.
 */
#pragma warning disable 1591
namespace JALDETRO.UIFramework {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// ExpandableObjectConverter lets a property grid open this list in place, and
    /// DebuggerStepThrough makes the debugger step over its members.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/ErrorReporting.xsd", TypeName="TaskViewInfoTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/ErrorReporting.xsd", IsNullable=true, ElementName="TaskViewInfoTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class TaskViewInfoTCollection :  System.ComponentModel.BindingList<TaskViewInfoT> {
    }
}
#pragma warning restore 1591
