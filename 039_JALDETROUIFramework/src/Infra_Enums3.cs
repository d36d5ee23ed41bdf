/*
 * Declares two enums serialized under the Infrastructure.xsd namespace: MainMenuViewKindT chooses
 * a pulldown, tree or cascading main-menu layout, and MenuTypeT sorts menu entries into folders
 * and task kinds. Each member carries an XmlEnum name equal to its identifier and an EnumMember
 * mark, so XML and data-contract serialization write the member name as text.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
    [Serializable]
    [XmlTypeAttribute(Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", TypeName = "MainMenuViewKindT")]
    [XmlRootAttribute(Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable = false, ElementName = "MainMenuViewKindT")]
    [DataContract]
    public enum MainMenuViewKindT
    {
        /// <summary>
        /// Pulldown is first, so it is value 0 and the default when none is set.
        /// </summary>
        [XmlEnumAttribute("Pulldown")]
        [EnumMember]
        Pulldown,

        [XmlEnumAttribute("Tree")]
        [EnumMember]
        Tree,

        [XmlEnumAttribute("Cascading")]
        [EnumMember]
        Cascading,
    }
    [Serializable]
    //상호작용 필요 여부에 따른 업무화면 메뉴 구분
    [XmlTypeAttribute(Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", TypeName = "MenuTypeT")]
    [XmlRootAttribute(Namespace = "http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable = false, ElementName = "MenuTypeT")]
    [DataContract]
    public enum MenuTypeT
    {
        /// <summary>
        /// Folder is first, so it is value 0 and the default for an unset MenuTypeT.
        /// </summary>
        [XmlEnumAttribute("Folder")]
        [EnumMember]
        Folder,

        [XmlEnumAttribute("SelectTask")]
        [EnumMember]
        SelectTask,

        [XmlEnumAttribute("InsertTask")]
        [EnumMember]
        InsertTask,

        [XmlEnumAttribute("CriticalTask")]
        [EnumMember]
        CriticalTask,

        [XmlEnumAttribute("NotReadyTask")]
        [EnumMember]
        NotReadyTask,

        [XmlEnumAttribute("CertiNeedTask")]
        [EnumMember]
        CertiNeedTask,
    }
}
