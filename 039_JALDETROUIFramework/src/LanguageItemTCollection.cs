/*
 * Holds LanguageItemT items in a BindingList for data binding, and XmlSerializer can read or write
 * the list as a standalone root element in the profile settings schema namespace.
 */
namespace JALDETRO.UIFramework
{
    using System.Xml.Serialization;


    /// <summary>
    /// The class adds no members, so adding, removing or replacing items works exactly as in
    /// BindingList, and each change raises the base ListChanged event.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", TypeName="LanguageItemTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true, ElementName="LanguageItemTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class LanguageItemTCollection : System.ComponentModel.BindingList<LanguageItemT> {
    }
}
