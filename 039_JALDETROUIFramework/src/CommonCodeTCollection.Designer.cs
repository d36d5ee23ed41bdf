using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Markup;
using System.Xml.Serialization;

[assembly: ContractNamespace("http://tempuri.org/CommonCode.xsd", ClrNamespace = "JALDETRO.UIFramework")]
namespace JALDETRO.UIFramework {
	
	
	/// <remarks/>
    [Serializable]
    [XmlRoot(ElementName = "CommonCodeTCollection", Namespace = "http://tempuri.org/CommonCode.xsd", IsNullable = true)]
    [XmlType(AnonymousType = false, TypeName = "CommonCodeTCollection", Namespace = "http://tempuri.org/CommonCode.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class CommonCodeTCollection : System.ComponentModel.BindingList<CommonCodeT> {
        
    }
}
