namespace JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePqAskInfoResponse", WrapperNamespace="http://ws.issuAltAskCmmProc.eric.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePqAskInfoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.issuAltAskCmmProc.eric.ber.safe.jaldetro/", Order=0)]
        public PqAskDetailsVO PqAskDetailsVO;
        
        public retrievePqAskInfoResponse() {
        }
        
        public retrievePqAskInfoResponse(PqAskDetailsVO PqAskDetailsVO) {
            this.PqAskDetailsVO = PqAskDetailsVO;
        }
    }
}
