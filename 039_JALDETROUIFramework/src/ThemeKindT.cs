/*
 * Lists the six theme colours used by the worker and app theme settings, serialized under the
 * ProfileSettings.xsd namespace; each member's XML and data-contract name equals its identifier.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Brown is first, value 0, so an unset theme reads as Brown; reordering members shifts their
    /// numeric values, while the XML and data-contract text stays the name.
    /// </summary>
    [Serializable]
    [XmlTypeAttribute(Namespace = "http://schema.jaldetro.or.kr/ProfileSettings.xsd", TypeName = "ThemeKindT")]
    [XmlRootAttribute(Namespace = "http://schema.jaldetro.or.kr/ProfileSettings.xsd", IsNullable = false, ElementName = "ThemeKindT")]
    [DataContract]
    public enum ThemeKindT
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Brown")]
        [EnumMember]
        Brown,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Classic")]
        [EnumMember]
        Classic,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Blue")]
        [EnumMember]
        Blue,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Black")]
        [EnumMember]
        Black,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Gray")]
        [EnumMember]
        Gray,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Purple")]
        [EnumMember]
        Purple,
    }
}
