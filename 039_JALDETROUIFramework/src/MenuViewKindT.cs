/*
 * Lists the menu view kinds used in profile settings under the ProfileSettings.xsd namespace; XML
 * and data-contract names equal the identifiers.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// ColumnView is first, so it is value 0 and the default for an unset MenuViewKindT.
    /// </summary>
    [Serializable]
    [XmlTypeAttribute(Namespace = "http://schema.jaldetro.or.kr/ProfileSettings.xsd", TypeName = "MenuViewKindT")]
    [XmlRootAttribute(Namespace = "http://schema.jaldetro.or.kr/ProfileSettings.xsd", IsNullable = false, ElementName = "MenuViewKindT")]
    [DataContract]
    public enum MenuViewKindT
    {

        /// <remarks/>
        [XmlEnumAttribute("ColumnView")]
        [EnumMember]
        ColumnView,

        /// <remarks/>
        [XmlEnumAttribute("PolldownView")]
        [EnumMember]
        PolldownView,

        /// <remarks/>
        [XmlEnumAttribute("TreeView")]
        [EnumMember]
        TreeView,
    }
}
