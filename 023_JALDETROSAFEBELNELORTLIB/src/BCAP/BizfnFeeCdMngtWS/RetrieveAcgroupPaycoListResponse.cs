namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcgroupPaycoListResponse", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveAcgroupPaycoListResponse {

        [System.Xml.Serialization.XmlElementAttribute("BizfnPayWayVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.AcgroupPaycoVO[] BizfnPayWayVO;

        public retrieveAcgroupPaycoListResponse() {
        }

        public retrieveAcgroupPaycoListResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.AcgroupPaycoVO[] BizfnPayWayVO) {
            this.BizfnPayWayVO = BizfnPayWayVO;
        }
    }
}
