namespace JALDETRO.SAFE.BIM.TLIB.RIGT.FrsecXrcDmanWS {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrcurBondDmanReqAndReciAccomboResponse", WrapperNamespace="http://ws.frsecExer.rigt.bim.safe.jaldetro/", IsWrapped=true)]
    public class retrieveFrcurBondDmanReqAndReciAccomboResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.frsecExer.rigt.bim.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("FrsecTdSetlAcComboDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FrsecTdSetlAcComboDetailsVO[] FrsecTdSetlAcComboDetailsVO;
        
        public retrieveFrcurBondDmanReqAndReciAccomboResponse() {
        }
        
        public retrieveFrcurBondDmanReqAndReciAccomboResponse(FrsecTdSetlAcComboDetailsVO[] FrsecTdSetlAcComboDetailsVO) {
            this.FrsecTdSetlAcComboDetailsVO = FrsecTdSetlAcComboDetailsVO;
        }
    }
}
