/*
 * Lists the screen types, minimum, standard and multiple, serialized under the ProfileSettings.xsd
 * namespace with names equal to the identifiers.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Minimum is value 0 and so the default for an unset ScreenTypeT.
    /// </summary>
    [Serializable]
    [XmlTypeAttribute(Namespace = "http://schema.jaldetro.or.kr/ProfileSettings.xsd", TypeName = "ScreenTypeT")]
    [XmlRootAttribute(Namespace = "http://schema.jaldetro.or.kr/ProfileSettings.xsd", IsNullable = false, ElementName = "ScreenTypeT")]
    [DataContract]
    public enum ScreenTypeT
    {

        /// <remarks/>
        [XmlEnumAttribute("Minimum")]
        [EnumMember]
        Minimum,

        /// <remarks/>
        [XmlEnumAttribute("Standard")]
        [EnumMember]
        Standard,

        /// <remarks/>
        [XmlEnumAttribute("Multiple")]
        [EnumMember]
        Multiple,
    }
}
