namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCostKindByEtcPayDetailsDetail", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCostKindByEtcPayDetailsDetailRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public CostKindByRcvpayDetailSchCondiVO CostKindByRcvpayDetailSchCondiVO;
        
        public retrieveCostKindByEtcPayDetailsDetailRequest() {
        }
        
        public retrieveCostKindByEtcPayDetailsDetailRequest(CostKindByRcvpayDetailSchCondiVO CostKindByRcvpayDetailSchCondiVO) {
            this.CostKindByRcvpayDetailSchCondiVO = CostKindByRcvpayDetailSchCondiVO;
        }
    }
}
