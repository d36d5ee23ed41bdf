/*
 * Wraps KeyboardShortcutT items in a BindingList whose ListChanged events keep bound controls in
 * step with edits. Its only behavior comes from the base list and from the serialization and
 * designer attributes placed on the class.
 */
#pragma warning disable 1591
namespace JALDETRO.UIFramework {
    using System;
    
    
    /// <summary>
    /// The XML element and type names below are fixed explicitly, so renaming the class does not
    /// change the serialized form. DebuggerStepThrough hides its calls when stepping through code.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", TypeName="KeyboardShortcutTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="KeyboardShortcutTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class KeyboardShortcutTCollection : System.ComponentModel.BindingList<KeyboardShortcutT> {
    }
}

#pragma warning restore 1591
