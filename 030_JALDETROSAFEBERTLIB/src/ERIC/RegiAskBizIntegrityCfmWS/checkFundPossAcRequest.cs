namespace JALDETRO.SAFE.BER.TLIB.ERIC.RegiAskBizIntegrityCfmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="checkFundPossAc", WrapperNamespace="http://ws.regiAskBizIntegrityCfm.eric.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class checkFundPossAcRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regiAskBizIntegrityCfm.eric.ber.safe.jaldetro/", Order=0)]
        public FundPossAcRqInfoVO FundPossAcRqInfoVO;
        
        public checkFundPossAcRequest() {
        }
        
        public checkFundPossAcRequest(FundPossAcRqInfoVO FundPossAcRqInfoVO) {
            this.FundPossAcRqInfoVO = FundPossAcRqInfoVO;
        }
    }
}
