using System;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Markup;
using System.Xml.Serialization;

[assembly: ContractNamespace("http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", ClrNamespace = "JALDETRO.UIFramework")]
namespace JALDETRO.UIFramework {
	
	
	/// <remarks/>
    [Serializable]
    [XmlRoot(ElementName = "AccountTCollection", Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable = true)]
    [XmlType(AnonymousType = false, TypeName = "AccountTCollection", Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class AccountTCollection : System.ComponentModel.BindingList<AccountT> {
        
    }
}
