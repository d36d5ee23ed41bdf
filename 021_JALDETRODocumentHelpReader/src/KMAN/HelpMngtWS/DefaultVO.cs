using System;
using System.Xml.Serialization;

namespace JALDETRO.Document.HelpReader.KMAN.HelpMngtWS
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.233")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="com.dalveren.ext.jaldetro.webservice.vo")]
    public partial class DefaultVO : abstractVO {
        
        public DefaultVO() {
        }

    }
}
