namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizfnFeeOutputInfoResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveBizfnFeeOutputInfoResponse {

        [System.Xml.Serialization.XmlElementAttribute("BizfnFeeOutputInfoSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeOutputInfoSchResultVO[] BizfnFeeOutputInfoSchResultVO;

        public retrieveBizfnFeeOutputInfoResponse() {
        }

        public retrieveBizfnFeeOutputInfoResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeOutputInfoSchResultVO[] BizfnFeeOutputInfoSchResultVO) {
            this.BizfnFeeOutputInfoSchResultVO = BizfnFeeOutputInfoSchResultVO;
        }
    }
}
