/*
 * Holds AnnounceT items in a BindingList, so bound UI controls get change notifications, and lets
 * XmlSerializer read or write the list as a root element of its own.
 */
namespace JALDETRO.UIFramework
{
    using System.Xml.Serialization;


    /// <summary>
    /// IsNullable=true makes XmlSerializer write a null list as an element marked xsi:nil instead
    /// of leaving it out, and ExpandableObjectConverter lets a property grid expand the list.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", TypeName="AnnounceTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="AnnounceTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class AnnounceTCollection : System.ComponentModel.BindingList<AnnounceT> {
    }
}
