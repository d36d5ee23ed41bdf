namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    // named only in abstractVO's XmlInclude list; no operation or caller uses it, so it carries no fields (inferred).
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.bcap.bizfnMngBr.vo")]
    public partial class RcvPayBizfnCdSchCondiVO : abstractVO {
    }
}
