/*
 * Keeps GadgetCategoryT items in a BindingList, so add, remove and reset raise ListChanged for
 * data-bound UI. The class itself adds no members, and the collection can be XML-serialized as its
 * own root element.
 */
#pragma warning disable 1591
namespace JALDETRO.UIFramework {
    using System;
    
    
    /// <summary>
    /// ExpandableObjectConverter lets a property grid open the list as a child node. Serializable
    /// allows runtime serialization, provided GadgetCategoryT is serializable too, and a null root
    /// serializes as nil.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", TypeName="GadgetCategoryTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="GadgetCategoryTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class GadgetCategoryTCollection : System.ComponentModel.BindingList<GadgetCategoryT> {
    }
}

#pragma warning restore 1591
