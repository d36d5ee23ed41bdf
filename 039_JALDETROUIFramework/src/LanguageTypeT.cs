/*
 * Lists the language choices for profile settings, serialized under the ProfileSettings.xsd
 * namespace; each member's XML and data-contract name equals its identifier.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// OSSettings comes first, so it is value 0 and the default for an unset LanguageTypeT field.
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schema.jaldetro.or.kr/ProfileSettings.xsd", TypeName = "LanguageTypeT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schema.jaldetro.or.kr/ProfileSettings.xsd", IsNullable = false, ElementName = "LanguageTypeT")]
    [System.Runtime.Serialization.DataContractAttribute()]
    public enum LanguageTypeT
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("OSSettings")]
        [EnumMember]
        OSSettings,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Korean")]
        [EnumMember]
        Korean,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("English")]
        [EnumMember]
        English,
    }
}
