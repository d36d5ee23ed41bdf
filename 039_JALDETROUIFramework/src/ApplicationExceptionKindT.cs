/*
 * Names the kinds of application failure that can be reported, such as a view-model lookup miss, a
 * failed code-group download, and failed compress, encrypt, decrypt or decompress steps on data.
 * Each member is serialized for XmlSerializer and for data contracts.
 */
using System.Xml.Serialization;
using System;
using System.Runtime.Serialization;
namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Serializable, the XML attributes and DataContract together let this enum go through binary,
    /// XmlSerializer and data-contract serialization alike.
    /// </summary>
    [Serializable]
    [XmlType(Namespace = "http://infra.example/CommonInfra/Infrastructure.xsd", TypeName = "ApplicationExceptionKindT")]
    [XmlRoot(Namespace = "http://infra.example/CommonInfra/Infrastructure.xsd", IsNullable = false, ElementName = "ApplicationExceptionKindT")]
    [DataContract]
    public enum ApplicationExceptionKindT
    {
        /// <summary>
        /// The XmlEnum name pins the XML text, so renaming a member keeps XML stable. EnumMember
        /// has no Value, so the data-contract name would still follow the rename.
        /// </summary>
        [XmlEnum(Name = "NOTFOUND_BY_VIEWMODELKEY")]
        [EnumMember]
        NOTFOUND_BY_VIEWMODELKEY,
        [XmlEnum(Name = "ENCRYPTED_BY_LGCNSDRM")]
        [EnumMember]
        ENCRYPTED_BY_LGCNSDRM,
        [XmlEnum(Name = "FAIL_TO_DOWNLOAD_CODEGROUP")]
        [EnumMember]
        FAIL_TO_DOWNLOAD_CODEGROUP,
        /// <summary>
        /// Client data is compressed and encrypted; the two server-data members that follow cover
        /// the matching reverse steps.
        /// </summary>
        [XmlEnum(Name = "FAIL_TO_COMPRESS_CLIENTDATA")]
        [EnumMember]
        FAIL_TO_COMPRESS_CLIENTDATA,
        [XmlEnum(Name = "FAIL_TO_ENCRYPT_CLIENTDATA")]
        [EnumMember]
        FAIL_TO_ENCRYPT_CLIENTDATA,
        [XmlEnum(Name = "FAIL_TO_DECRYPT_SERVERDATA")]
        [EnumMember]
        FAIL_TO_DECRYPT_SERVERDATA,
        [XmlEnum(Name = "FAIL_TO_DECOMPRESS_SERVERDATA")]
        [EnumMember]
        FAIL_TO_DECOMPRESS_SERVERDATA,
        /// <summary>
        /// UNKNOWN takes the implicit value 7, after the seven members above it. Inserting a member
        /// earlier would shift it to 8.
        /// </summary>
        [XmlEnum(Name = "UNKNOWN")]
        [EnumMember]
        UNKNOWN
    }
}
