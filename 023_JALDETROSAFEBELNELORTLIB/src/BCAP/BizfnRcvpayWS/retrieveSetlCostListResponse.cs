namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS {
    using JALDETRO.UIFramework.Communication;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSetlCostListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSetlCostListResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("SetlCostInmDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public SetlCostInmDetailsVO[] SetlCostInmDetailsVO;
        
        public retrieveSetlCostListResponse() {
        }
        
        public retrieveSetlCostListResponse(SetlCostInmDetailsVO[] SetlCostInmDetailsVO) {
            this.SetlCostInmDetailsVO = SetlCostInmDetailsVO;
        }
    }
}
