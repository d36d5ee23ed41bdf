namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveBizfnCd", WrapperNamespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class saveBizfnCdRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BizfnFeeCdVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", Order=0)]
        public BizfnFeeCdVO[] BizfnFeeCdVO;
        
        public saveBizfnCdRequest() {
        }
        
        public saveBizfnCdRequest(BizfnFeeCdVO[] BizfnFeeCdVO) {
            this.BizfnFeeCdVO = BizfnFeeCdVO;
        }
    }
}
