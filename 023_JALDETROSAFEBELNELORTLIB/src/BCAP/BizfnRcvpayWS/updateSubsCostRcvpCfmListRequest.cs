namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="updateSubsCostRcvpCfmList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class updateSubsCostRcvpCfmListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SubsCostDetailsSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public SubsCostDetailsSchResultVO[] SubsCostDetailsSchResultVO;
        
        public updateSubsCostRcvpCfmListRequest() {
        }
        
        public updateSubsCostRcvpCfmListRequest(SubsCostDetailsSchResultVO[] SubsCostDetailsSchResultVO) {
            this.SubsCostDetailsSchResultVO = SubsCostDetailsSchResultVO;
        }
    }
}
