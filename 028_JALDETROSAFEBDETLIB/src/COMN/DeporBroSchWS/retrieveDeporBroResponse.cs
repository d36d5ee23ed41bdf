namespace JALDETRO.SAFE.BDE.TLIB.COMN.DeporBroSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeporBroResponse", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeporBroResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FncecoBroSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bde.safe.jaldetro/", Order=0)]
        public FncecoBroSchResultVO[] FncecoBroSchResultVO;
        
        public retrieveDeporBroResponse() {
        }
        
        public retrieveDeporBroResponse(FncecoBroSchResultVO[] FncecoBroSchResultVO) {
            this.FncecoBroSchResultVO = FncecoBroSchResultVO;
        }
    }
}
