namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendLinkOrgAcOpenSwiftMsgResponse", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class sendLinkOrgAcOpenSwiftMsgResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TdOrderResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public TdOrderResultVO[] TdOrderResultVO;
        
        public sendLinkOrgAcOpenSwiftMsgResponse() {
        }
        
        public sendLinkOrgAcOpenSwiftMsgResponse(TdOrderResultVO[] TdOrderResultVO) {
            this.TdOrderResultVO = TdOrderResultVO;
        }
    }
}
