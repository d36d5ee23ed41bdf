namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS {
    using JALDETRO.UIFramework.Communication;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecsheetOutputId", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSecsheetOutputIdRequest {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public SecsheetOutputIdSchCondiVO SecsheetOutputIdSchCondiVO;
        
        public retrieveSecsheetOutputIdRequest() {
        }
        
        public retrieveSecsheetOutputIdRequest(SecsheetOutputIdSchCondiVO SecsheetOutputIdSchCondiVO) {
            this.SecsheetOutputIdSchCondiVO = SecsheetOutputIdSchCondiVO;
        }
    }
}
