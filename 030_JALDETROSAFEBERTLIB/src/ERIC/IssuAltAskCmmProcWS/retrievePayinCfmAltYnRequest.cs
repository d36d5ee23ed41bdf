namespace JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePayinCfmAltYn", WrapperNamespace="http://ws.issuAltAskCmmProc.eric.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePayinCfmAltYnRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.issuAltAskCmmProc.eric.ber.safe.jaldetro/", Order=0)]
        public PayinCfmAltSchCondiVO PayinCfmAltSchCondiVO;
        
        public retrievePayinCfmAltYnRequest() {
        }
        
        public retrievePayinCfmAltYnRequest(PayinCfmAltSchCondiVO PayinCfmAltSchCondiVO) {
            this.PayinCfmAltSchCondiVO = PayinCfmAltSchCondiVO;
        }
    }
}
