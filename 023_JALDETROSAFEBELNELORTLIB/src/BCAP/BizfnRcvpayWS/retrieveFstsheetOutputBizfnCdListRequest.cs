namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFstsheetOutputBizfnCdList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFstsheetOutputBizfnCdListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ReqDetailsListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public ReqDetailsListSchResultVO[] ReqDetailsListSchResultVO;
        
        public retrieveFstsheetOutputBizfnCdListRequest() {
        }
        
        public retrieveFstsheetOutputBizfnCdListRequest(ReqDetailsListSchResultVO[] ReqDetailsListSchResultVO) {
            this.ReqDetailsListSchResultVO = ReqDetailsListSchResultVO;
        }
    }
}
