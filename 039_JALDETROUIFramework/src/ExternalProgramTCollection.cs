/*
 * A list of ExternalProgramT entries that raises change notifications for bound controls, as a
 * BindingList does, and that XmlSerializer reads and writes as the ExternalProgramTCollection
 * element of the ProfileSettings namespace. Warning 1591 (missing XML comment) is off around it.
 */
#pragma warning disable 1591
namespace JALDETRO.UIFramework {
    using System;
    
    
    /// <summary>
    /// Because XmlRoot sets IsNullable, a null list is written as a nil root element. The type
    /// converter lets a property grid expand the list in place.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", TypeName="ExternalProgramTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true, ElementName="ExternalProgramTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ExternalProgramTCollection : System.ComponentModel.BindingList<ExternalProgramT> {
    }
}

#pragma warning restore 1591
