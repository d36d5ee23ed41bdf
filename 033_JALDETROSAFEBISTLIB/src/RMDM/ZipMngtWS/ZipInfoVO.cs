namespace JALDETRO.SAFE.BIS.TLIB.RMDM.ZipMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.bis.rmdm.etcInfoRegi.vo")]
    public partial class ZipInfoVO : JALDETRO.SAFE.BIS.CLIB.MCO.abstractVO {
    }
}
