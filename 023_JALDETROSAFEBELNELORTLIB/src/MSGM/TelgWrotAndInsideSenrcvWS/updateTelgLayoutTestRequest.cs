namespace JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateTelgLayoutTest", WrapperNamespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class updateTelgLayoutTestRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TelgLayoutTestVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", Order=0)]
        public TelgLayoutTestVO[] TelgLayoutTestVO;
        
        public updateTelgLayoutTestRequest() {
        }
        
        public updateTelgLayoutTestRequest(TelgLayoutTestVO[] TelgLayoutTestVO) {
            this.TelgLayoutTestVO = TelgLayoutTestVO;
        }
    }
}
