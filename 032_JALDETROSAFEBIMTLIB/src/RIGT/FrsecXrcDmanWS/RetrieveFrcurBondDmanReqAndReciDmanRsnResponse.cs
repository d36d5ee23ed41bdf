namespace JALDETRO.SAFE.BIM.TLIB.RIGT.FrsecXrcDmanWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrcurBondDmanReqAndReciDmanRsnResponse", WrapperNamespace="http://ws.frsecExer.rigt.bim.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFrcurBondDmanReqAndReciDmanRsnResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.frsecExer.rigt.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("CmmCdAndCdNmDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CmmCdAndCdNmDetailsVO[] CmmCdAndCdNmDetailsVO;
        
        public retrieveFrcurBondDmanReqAndReciDmanRsnResponse() {
        }
        
        public retrieveFrcurBondDmanReqAndReciDmanRsnResponse(CmmCdAndCdNmDetailsVO[] CmmCdAndCdNmDetailsVO) {
            this.CmmCdAndCdNmDetailsVO = CmmCdAndCdNmDetailsVO;
        }
    }
}
