/*
 * Enumerates the shell's loaded and unloaded stages. It is serializable for XML and data contracts
 * under the same infrastructure namespace as ApplicationExceptionKindT.
 */
using System.Xml.Serialization;
using System;
using System.Runtime.Serialization;
namespace JALDETRO.UIFramework
{
    [Serializable]
    [XmlType(Namespace = "http://infra.example/CommonInfra/Infrastructure.xsd", TypeName = "ApplicationLifeEnumT")]
    [XmlRoot(Namespace = "http://infra.example/CommonInfra/Infrastructure.xsd", IsNullable = false, ElementName = "ApplicationLifeEnumT")]
    [DataContract]
    public enum ApplicationLifeEnumT
    {
        /// <summary>
        /// ShellLoaded is 0, so an unassigned field of this type reads as loaded.
        /// </summary>
        [XmlEnum(Name = "ShellLoaded")]
        [EnumMember]
        ShellLoaded,
        [XmlEnum(Name = "ShellUnloaded")]
        [EnumMember]
        ShellUnloaded
    }
}
