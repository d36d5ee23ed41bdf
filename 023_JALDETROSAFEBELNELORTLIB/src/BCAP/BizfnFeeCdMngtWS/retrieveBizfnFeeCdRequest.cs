namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBizfnFeeCd", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class retrieveBizfnFeeCdRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdSchCondiVO BizfnFeeCdSchCondiVO;

        
        public retrieveBizfnFeeCdRequest() {
        }
        
        public retrieveBizfnFeeCdRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.BizfnFeeCdSchCondiVO BizfnFeeCdSchCondiVO) {
            this.BizfnFeeCdSchCondiVO = BizfnFeeCdSchCondiVO;
        }
    }
}
