namespace JALDETRO.SAFE.BIM.TLIB.COMN.IntlBizCacdRegiWS {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4016")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="com.inswave.ext.jaldetro.webservice.vo")]
    public partial class DefaultVO : abstractVO {
    }
}
