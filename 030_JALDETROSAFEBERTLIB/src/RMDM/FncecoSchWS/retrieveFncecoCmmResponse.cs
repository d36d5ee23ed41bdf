namespace JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncecoCmmResponse", WrapperNamespace="http://ws.fncecoSch.rmdm.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFncecoCmmResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FncecoMoffiBroListsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.fncecoSch.rmdm.ber.safe.jaldetro/", Order=0)]
        public FncecoMoffiBroListsVO[] FncecoMoffiBroListsVO;
        
        public retrieveFncecoCmmResponse() {
        }
        
        public retrieveFncecoCmmResponse(FncecoMoffiBroListsVO[] FncecoMoffiBroListsVO) {
            this.FncecoMoffiBroListsVO = FncecoMoffiBroListsVO;
        }
    }
}
