namespace JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncecoInfoResponse", WrapperNamespace="http://ws.fncecoSch.rmdm.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFncecoInfoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FncecoMoffiBroInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.fncecoSch.rmdm.ber.safe.jaldetro/", Order=0)]
        public FncecoMoffiBroInfoVO[] FncecoMoffiBroInfoVO;
        
        public retrieveFncecoInfoResponse() {
        }
        
        public retrieveFncecoInfoResponse(FncecoMoffiBroInfoVO[] FncecoMoffiBroInfoVO) {
            this.FncecoMoffiBroInfoVO = FncecoMoffiBroInfoVO;
        }
    }
}
