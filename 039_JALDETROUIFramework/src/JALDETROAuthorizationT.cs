using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// “Authorization”는 프로그램에이서 시스템에 접근할 수 있는 “위임”과 유사한 키입니다.
    /// 구조체가 다를 경우, 역역군을 새로 만들어서 추가해야 합니다.
    /// </summary>
    [Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", TypeName = "JALDETROAuthorizationT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable = false, ElementName = "JALDETROAuthorizationT")]
    [System.Runtime.Serialization.DataContractAttribute]
    public enum JALDETROAuthorizationT
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("수탁회사")]
        [EnumMember]
        수탁회사,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("운용회사")]
        [EnumMember]
        운용회사,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("증권회사")]
        [EnumMember]
        증권회사,

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("JALDETRO")]
        [EnumMember]
        JALDETRO,
    }
}
