/*
 * Bindable list of UserSessionT objects that XmlSerializer can write as a nullable root element in
 * a fixed schema namespace.
 */
namespace JALDETRO.UIFramework 
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Serialization.Advanced;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Schema;
    using JALDETRO.UIFramework;
    
    
    /// <summary>
    /// Marked serializable, skipped by the debugger when stepping, and expandable in property grids
    /// through ExpandableObjectConverter.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", TypeName="UserSessionTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", ElementName="UserSessionTCollection", IsNullable=true)]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	public class UserSessionTCollection : BindingList<UserSessionT> {

	/// <summary>
	/// XmlSerializer requires this public parameterless constructor.
	/// </summary>
	public UserSessionTCollection() { }
	
	}

}
