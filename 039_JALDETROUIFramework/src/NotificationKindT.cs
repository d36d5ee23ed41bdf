/*
 * Lists the notification channels, mail, SMS and messenger, serialized under the
 * ProfileSettings.xsd namespace with names equal to the identifiers.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Mail is value 0 and so the default for an unset NotificationKindT.
    /// </summary>
    [Serializable]
    [XmlTypeAttribute(Namespace = "http://schema.jaldetro.or.kr/ProfileSettings.xsd", TypeName = "NotificationKindT")]
    [XmlRootAttribute(Namespace = "http://schema.jaldetro.or.kr/ProfileSettings.xsd", IsNullable = false, ElementName = "NotificationKindT")]
    [DataContract]
    public enum NotificationKindT
    {

        /// <remarks/>
        [XmlEnumAttribute("Mail")]
        [EnumMember]
        Mail,

        /// <remarks/>
        [XmlEnumAttribute("SMS")]
        [EnumMember]
        SMS,

        /// <remarks/>
        [XmlEnumAttribute("Messenger")]
        [EnumMember]
        Messenger,
    }
}
