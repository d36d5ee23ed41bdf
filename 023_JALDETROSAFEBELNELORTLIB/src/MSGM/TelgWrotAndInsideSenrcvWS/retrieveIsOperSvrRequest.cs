namespace JALDETRO.SAFE.BELNELOR.TLIB.MSGM.TelgWrotAndInsideSenrcvWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIsOperSvr", WrapperNamespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIsOperSvrRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.telgMngBr.msgm.belnelor.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public retrieveIsOperSvrRequest() {
        }
        
        public retrieveIsOperSvrRequest(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
