namespace JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="mt599MsgEtrnsTempltBringResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class mt599MsgEtrnsTempltBringResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("Mt599MsgTempltVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public Mt599MsgTempltVO[] Mt599MsgTempltVO;
        
        public mt599MsgEtrnsTempltBringResponse() {
        }
        
        public mt599MsgEtrnsTempltBringResponse(Mt599MsgTempltVO[] Mt599MsgTempltVO) {
            this.Mt599MsgTempltVO = Mt599MsgTempltVO;
        }
    }
}
