namespace JALDETRO.SAFE.BCI.TLIB.FLED.FundWrtrptCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDlineDtList", WrapperNamespace="http://ws.fundWrtrpt.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDlineDtListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.fundWrtrpt.fled.bci.safe.jaldetro/", Order=0)]
        public FundWrtrptGenSchCondiVO FundWrtrptGenSchCondiVO;
        
        public retrieveDlineDtListRequest() {
        }
        
        public retrieveDlineDtListRequest(FundWrtrptGenSchCondiVO FundWrtrptGenSchCondiVO) {
            this.FundWrtrptGenSchCondiVO = FundWrtrptGenSchCondiVO;
        }
    }
}
