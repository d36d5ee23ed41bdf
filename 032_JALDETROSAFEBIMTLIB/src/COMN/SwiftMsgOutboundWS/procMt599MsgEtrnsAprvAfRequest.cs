namespace JALDETRO.SAFE.BIM.TLIB.COMN.SwiftMsgOutboundWS {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="procMt599MsgEtrnsAprvAf", WrapperNamespace="http://ws.cmm.comn.bim.safe.jaldetro/", IsWrapped=true)]
    public partial class procMt599MsgEtrnsAprvAfRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bim.safe.jaldetro/", Order=0)]
        public OvssecCostPayTestVO OvssecCostPayTestVO;
        
        public procMt599MsgEtrnsAprvAfRequest() {
        }
        
        public procMt599MsgEtrnsAprvAfRequest(OvssecCostPayTestVO OvssecCostPayTestVO) {
            this.OvssecCostPayTestVO = OvssecCostPayTestVO;
        }
    }
}
