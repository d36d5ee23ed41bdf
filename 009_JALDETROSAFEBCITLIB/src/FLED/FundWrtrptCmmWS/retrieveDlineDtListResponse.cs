namespace JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDlineDtListResponse", WrapperNamespace="http://ws.fundWrtrpt.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDlineDtListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FundWrtrptGenSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.fundWrtrpt.fled.bci.safe.jaldetro/", Order=0)]
        public FundWrtrptGenSchResultVO[] FundWrtrptGenSchResultVO;
        
        public retrieveDlineDtListResponse() {
        }
        
        public retrieveDlineDtListResponse(FundWrtrptGenSchResultVO[] FundWrtrptGenSchResultVO) {
            this.FundWrtrptGenSchResultVO = FundWrtrptGenSchResultVO;
        }
    }
}
