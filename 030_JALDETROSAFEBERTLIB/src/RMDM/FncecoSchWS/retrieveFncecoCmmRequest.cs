namespace JALDETRO.SAFE.BER.TLIB.RMDM.FncecoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFncecoCmm", WrapperNamespace="http://ws.fncecoSch.rmdm.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFncecoCmmRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.fncecoSch.rmdm.ber.safe.jaldetro/", Order=0)]
        public FncecoSchCondiVO FncecoSchCondiVO;
        
        public retrieveFncecoCmmRequest() {
        }
        
        public retrieveFncecoCmmRequest(FncecoSchCondiVO FncecoSchCondiVO) {
            this.FncecoSchCondiVO = FncecoSchCondiVO;
        }
    }
}
