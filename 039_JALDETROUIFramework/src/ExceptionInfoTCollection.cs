/*
 * Gives ExceptionInfoT items a list type that tells data-bound controls when items are added or
 * removed, and that XmlSerializer reads and writes as one element; warning 1591 is off, so this
 * public class needs no XML doc comments.
 */
#pragma warning disable 1591
namespace JALDETRO.UIFramework {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <summary>
    /// With IsNullable=true, a null collection is written as an element marked xsi:nil instead of
    /// being left out.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/ErrorReporting.xsd", TypeName="ExceptionInfoTCollection")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/ErrorReporting.xsd", IsNullable=true, ElementName="ExceptionInfoTCollection")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class ExceptionInfoTCollection :  System.ComponentModel.BindingList<ExceptionInfoT> {
    }
}
#pragma warning restore 1591
