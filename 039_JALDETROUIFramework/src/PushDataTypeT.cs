/*
 * Lists the kinds of pushed data, alert, announcement and message, serialized under the
 * Infrastructure.xsd namespace with names equal to the identifiers.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    [Serializable]
    [XmlTypeAttribute(Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", TypeName = "PushDataTypeT")]
    [XmlRootAttribute(Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable = false, ElementName = "PushDataTypeT")]
    [DataContract]
    public enum PushDataTypeT
    {
        /// <summary>
        /// Alert is value 0, the default for an unset PushDataTypeT.
        /// </summary>
        [XmlEnumAttribute("Alert")]
        [EnumMember]
        Alert,

        [XmlEnumAttribute("Announcement")]
        [EnumMember]
        Announcement,

        [XmlEnumAttribute("Message")]
        [EnumMember]
        Message,
    }
}
