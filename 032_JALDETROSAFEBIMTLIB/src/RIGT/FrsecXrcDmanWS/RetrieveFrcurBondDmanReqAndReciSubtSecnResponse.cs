namespace JALDETRO.SAFE.BIM.TLIB.RIGT.FrsecXrcDmanWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrcurBondDmanReqAndReciSubtSecnResponse", WrapperNamespace="http://ws.frsecExer.rigt.bim.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFrcurBondDmanReqAndReciSubtSecnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.frsecExer.rigt.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FrsecSecnInfoVO FrsecSecnInfoVO;
        
        public retrieveFrcurBondDmanReqAndReciSubtSecnResponse() {
        }
        
        public retrieveFrcurBondDmanReqAndReciSubtSecnResponse(FrsecSecnInfoVO FrsecSecnInfoVO) {
            this.FrsecSecnInfoVO = FrsecSecnInfoVO;
        }
    }
}
