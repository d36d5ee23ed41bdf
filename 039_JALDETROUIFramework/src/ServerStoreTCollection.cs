/*
 * Holds ServerStoreT items in a BindingList so that bound controls see changes, and XmlSerializer
 * can read or write the list in the profile settings schema namespace.
 */
namespace JALDETRO.UIFramework
{
    using System.Xml.Serialization;


    /// <summary>
    /// Serializable allows runtime serialization of the list as a whole, but it only succeeds if
    /// every ServerStoreT item in it can be serialized too.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", TypeName="ServerStoreTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true, ElementName="ServerStoreTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ServerStoreTCollection : System.ComponentModel.BindingList<ServerStoreT> {
    }
}
