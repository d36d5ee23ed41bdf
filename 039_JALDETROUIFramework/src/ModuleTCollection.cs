/*
 * A list of ModuleT entries that XmlSerializer reads and writes as the ModuleTCollection element
 * of the ProfileSettings namespace. As a BindingList it notifies bound controls of changes.
 * Warning 1591 is off around it.
 */
#pragma warning disable 1591
namespace JALDETRO.UIFramework {
    using System;
    
    
    /// <summary>
    /// A null collection is written as a nil root element. The converter lets a property grid
    /// expand the collection.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", TypeName="ModuleTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true, ElementName="ModuleTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ModuleTCollection : System.ComponentModel.BindingList<ModuleT> {
    }
}

#pragma warning restore 1591
