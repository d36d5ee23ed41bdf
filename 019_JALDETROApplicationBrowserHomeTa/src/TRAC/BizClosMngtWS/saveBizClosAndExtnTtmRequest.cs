namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveBizClosAndExtnTtm", WrapperNamespace="http://ws.bizClosMngt.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveBizClosAndExtnTtmRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BizClosAndExtnTtmVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizClosMngt.trac.bcm.safe.jaldetro/", Order=0)]
        public BizClosAndExtnTtmVO[] BizClosAndExtnTtmVO;
        
        public saveBizClosAndExtnTtmRequest() {
        }
        
        public saveBizClosAndExtnTtmRequest(BizClosAndExtnTtmVO[] BizClosAndExtnTtmVO) {
            this.BizClosAndExtnTtmVO = BizClosAndExtnTtmVO;
        }
    }
}
