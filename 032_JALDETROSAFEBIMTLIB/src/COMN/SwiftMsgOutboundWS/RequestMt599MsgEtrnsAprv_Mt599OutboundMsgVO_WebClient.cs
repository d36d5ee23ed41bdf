namespace JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestMt599MsgEtrnsAprv", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class requestMt599MsgEtrnsAprvRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("Mt599OutboundMsgVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public Mt599OutboundMsgVO[] Mt599OutboundMsgVO;
        
        public requestMt599MsgEtrnsAprvRequest() {
        }
        
        public requestMt599MsgEtrnsAprvRequest(Mt599OutboundMsgVO[] Mt599OutboundMsgVO) {
            this.Mt599OutboundMsgVO = Mt599OutboundMsgVO;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestMt599MsgEtrnsAprvResponse", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class requestMt599MsgEtrnsAprvResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("SwiftOutboundMSGCreateResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public SwiftOutboundMSGCreateResultVO[] SwiftOutboundMSGCreateResultVO;
        
        public requestMt599MsgEtrnsAprvResponse() {
        }
        
        public requestMt599MsgEtrnsAprvResponse(SwiftOutboundMSGCreateResultVO[] SwiftOutboundMSGCreateResultVO) {
            this.SwiftOutboundMSGCreateResultVO = SwiftOutboundMSGCreateResultVO;
        }
    }
}
