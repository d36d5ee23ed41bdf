/*
 * Stores ShortcutCategoryT items in a BindingList that notifies bound controls through ListChanged
 * whenever items are added, removed or reset. Documentation warnings are switched off for the
 * declaration and restored after it.
 */
#pragma warning disable 1591
namespace JALDETRO.UIFramework {
    using System;
    
    
    /// <summary>
    /// These attributes fix the XML root and type names in the schema namespace and allow a nil
    /// root. They also let a property grid expand the list, while the debugger steps over its
    /// members.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", TypeName="ShortcutCategoryTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="ShortcutCategoryTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ShortcutCategoryTCollection : System.ComponentModel.BindingList<ShortcutCategoryT> {
    }
}

#pragma warning restore 1591
