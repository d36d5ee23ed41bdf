namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveRcvPayMngtBizfnCd", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public partial class saveRcvPayMngtBizfnCdRequest {

        [System.Xml.Serialization.XmlElementAttribute("RcvPayBizfnCdVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.RcvPayBizfnCdVO[] RcvPayBizfnCdVO;

        public saveRcvPayMngtBizfnCdRequest() {
        }

        public saveRcvPayMngtBizfnCdRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS.RcvPayBizfnCdVO[] RcvPayBizfnCdVO) {
            this.RcvPayBizfnCdVO = RcvPayBizfnCdVO;
        }
    }
}
