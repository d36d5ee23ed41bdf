#pragma warning disable 1591
namespace JALDETRO.UIFramework {
    using System;
    
    
    /// <summary>
    /// XmlType and XmlRoot put the element in the schema namespace, and IsNullable=true lets a null
    /// root be written as xsi:nil. DebuggerStepThrough makes the debugger skip its members.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", TypeName="FunctionToShortcutTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="FunctionToShortcutTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class FunctionToShortcutTCollection : System.ComponentModel.BindingList<FunctionToShortcutT> {
    }
}

#pragma warning restore 1591
