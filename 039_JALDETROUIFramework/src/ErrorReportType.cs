/*
 * Lists three error report kinds. It uses matching XML names under the profile settings schema
 * namespace, not the infrastructure namespace of the other enums here.
 */
using System.Xml.Serialization;
using System;
using System.Runtime.Serialization;
namespace JALDETRO.UIFramework
{
    /// <summary>
    ///  ErrorReportType: Camera|CamStart|CamStop
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://schema.example/ProfileSettings.xsd", TypeName = "ErrorReportType")]
    [XmlRoot(Namespace = "http://schema.example/ProfileSettings.xsd", IsNullable = false, ElementName = "ErrorReportType")]
    [DataContract]
    public enum ErrorReportType
    {
        /// <summary>
        /// Camera is 0, the default when no value is set.
        /// </summary>
        [XmlEnum(Name = "Camera")]
        [EnumMember]
        Camera,
        [XmlEnum(Name = "CamStart")]
        [EnumMember]
        CamStart,
        [XmlEnum(Name = "CamStop")]
        [EnumMember]
        CamStop
    }
}
