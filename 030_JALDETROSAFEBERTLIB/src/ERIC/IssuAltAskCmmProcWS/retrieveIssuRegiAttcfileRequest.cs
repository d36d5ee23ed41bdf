namespace JALDETRO.SAFE.BER.TLIB.ERIC.IssuAltAskCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssuRegiAttcfile", WrapperNamespace="http://ws.issuAltAskCmmProc.eric.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssuRegiAttcfileRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.issuAltAskCmmProc.eric.ber.safe.jaldetro/", Order=0)]
        public IssuRegiAttcfileListVO IssuRegiAttcfileListVO;
        
        public retrieveIssuRegiAttcfileRequest() {
        }
        
        public retrieveIssuRegiAttcfileRequest(IssuRegiAttcfileListVO IssuRegiAttcfileListVO) {
            this.IssuRegiAttcfileListVO = IssuRegiAttcfileListVO;
        }
    }
}
