namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS {
    using JALDETRO.UIFramework.Communication;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveManualSecsheetOutputResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveManualSecsheetOutputResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("SecsheetOutputReqDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public SecsheetOutputReqDetailsVO[] SecsheetOutputReqDetailsVO;
        
        public retrieveManualSecsheetOutputResponse() {
        }
        
        public retrieveManualSecsheetOutputResponse(SecsheetOutputReqDetailsVO[] SecsheetOutputReqDetailsVO) {
            this.SecsheetOutputReqDetailsVO = SecsheetOutputReqDetailsVO;
        }
    }
}
