namespace JALDETRO.SAFE.BCI.TLIB.FLED.CdSrchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bci.fled.cmm.vo")]
    public partial class BankBroSrchResultVO : abstractVO {
    }
}
