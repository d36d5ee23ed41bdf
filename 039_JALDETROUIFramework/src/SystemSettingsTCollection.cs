/*
 * Holds SystemSettingsT items in a BindingList for data binding, and XmlSerializer can read or
 * write the list as a root element in the profile settings schema namespace.
 */
namespace JALDETRO.UIFramework
{
    using System.Xml.Serialization;


    /// <summary>
    /// The XML element name and namespace must match ElementName and Namespace exactly, or
    /// XmlSerializer rejects the document when it deserializes it as this type.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", TypeName="SystemSettingsTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true, ElementName="SystemSettingsTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class SystemSettingsTCollection : System.ComponentModel.BindingList<SystemSettingsT> {
    }
}
