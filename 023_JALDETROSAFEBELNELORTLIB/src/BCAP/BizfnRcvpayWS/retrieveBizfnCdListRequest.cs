namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizfnCdList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBizfnCdListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public BizfnFeeCdSchCondiVO BizfnFeeCdSchCondiVO;
        
        public retrieveBizfnCdListRequest() {
        }
        
        public retrieveBizfnCdListRequest(BizfnFeeCdSchCondiVO BizfnFeeCdSchCondiVO) {
            this.BizfnFeeCdSchCondiVO = BizfnFeeCdSchCondiVO;
        }
    }
}
