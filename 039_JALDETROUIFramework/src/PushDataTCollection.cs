/*
 * Holds PushDataT items in a BindingList for bound UI controls, and XmlSerializer can read or
 * write the list as a root element in the infrastructure schema namespace.
 */
namespace JALDETRO.UIFramework
{
    using System.Xml.Serialization;


    /// <summary>
    /// DebuggerStepThrough makes the debugger step over code in this type, and DesignerCategory
    /// "code" makes the IDE open the file in code view instead of a designer.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", TypeName="PushDataTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="PushDataTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class PushDataTCollection : System.ComponentModel.BindingList<PushDataT> {
    }
}
