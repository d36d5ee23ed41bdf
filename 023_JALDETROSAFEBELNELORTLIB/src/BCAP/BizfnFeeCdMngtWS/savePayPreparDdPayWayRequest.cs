namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="savePayPreparDdPayWay", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class savePayPreparDdPayWayRequest {

        [System.Xml.Serialization.XmlElementAttribute("BizfnPayWayVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[] BizfnPayWayVO;

        public savePayPreparDdPayWayRequest() {
        }

        public savePayPreparDdPayWayRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnPayWayVO[] BizfnPayWayVO) {
            this.BizfnPayWayVO = BizfnPayWayVO;
        }
    }
}
