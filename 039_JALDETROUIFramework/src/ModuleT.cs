namespace JALDETRO.UIFramework
{
    using System.Xml.Serialization;

    /// <summary>
    /// One on-demand module of the deployment: read from a module's metadata (or its embedded
    /// CodeGroup.config.xml) and written, as ModuleTCollection, to ProfileCatalog.xml. Each
    /// property is an XML attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", TypeName="ModuleT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.example/ProfileSettings.xsd", IsNullable=true, ElementName="ModuleT")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class ModuleT
    {
        /// <summary>
        /// Assembly name of the module; the lookup sets it from the loaded assembly.
        /// </summary>
        [XmlAttribute(AttributeName="ModuleName")]
        public string ModuleName { get; set; }

        /// <summary>
        /// Path of the module's file; the lookup stamps where it found the file.
        /// </summary>
        [XmlAttribute(AttributeName="ModuleFileName")]
        public string ModuleFileName { get; set; }

        /// <summary>
        /// Download group the deployment manifest gives the module's optional dependency.
        /// </summary>
        [XmlAttribute(AttributeName="CodeGroupName")]
        public string CodeGroupName { get; set; }
    }
}
