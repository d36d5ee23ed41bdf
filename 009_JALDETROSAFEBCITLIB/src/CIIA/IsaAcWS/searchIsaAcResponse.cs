namespace JALDETRO.SAFE.BCI.TLIB.CIIA.IsaAcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="searchIsaAcResponse", WrapperNamespace="http://ws.cmm.ciia.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class searchIsaAcResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IsaAcSrchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.ciia.bci.safe.jaldetro/", Order=0)]
        public IsaAcSrchResultVO[] IsaAcSrchResultVO;
        
        public searchIsaAcResponse() {
        }
        
        public searchIsaAcResponse(IsaAcSrchResultVO[] IsaAcSrchResultVO) {
            this.IsaAcSrchResultVO = IsaAcSrchResultVO;
        }
    }
}
