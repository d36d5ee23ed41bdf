/*
 * Lists the ways a user logs in, serialized under the Infrastructure.xsd namespace. The first five
 * members carry XmlEnum and EnumMember names equal to their identifiers; the With names that
 * follow are aliases with the same numeric values and no serialization attributes, so comparing
 * WithSSO to SSO is true.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// 로그인 방법
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", TypeName = "LoginType")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable = false, ElementName = "LoginType")]
    [System.Runtime.Serialization.DataContractAttribute]
    public enum LoginType
    {

        /// <summary>
        /// 암호오류로 이미지파일 등록시 사용 합니다.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("Unknown")]
        [EnumMember]
        Unknown,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("IDPassword")]
        [EnumMember]
        IDPassword,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("JALDETROCertification")]
        [EnumMember]
        JALDETROCertification,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("CommonCertification")]
        [EnumMember]
        CommonCertification,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("SSO")]
        [EnumMember]
        SSO,

        /// <summary>Names the login paths take in SecurityService.</summary>
        WithoutID = Unknown,
        /// <summary>
        /// WithIDPassword equals IDPassword, value 1, since Unknown is 0.
        /// </summary>
        WithIDPassword = IDPassword,
        /// <summary>
        /// Value 2, the same as JALDETROCertification.
        /// </summary>
        WithJALDETROCertification = JALDETROCertification,
        /// <summary>
        /// Value 3, the same as CommonCertification under a different name.
        /// </summary>
        WithGenCertification = CommonCertification,
        /// <summary>
        /// Value 4, the same as SSO.
        /// </summary>
        WithSSO = SSO,
    }
}
