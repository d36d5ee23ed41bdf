namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveClosMngtDtailBizTypeUbSvcByResponse", WrapperNamespace="http://ws.bizClosMngt.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveClosMngtDtailBizTypeUbSvcByResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClosMngtSvcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizClosMngt.trac.bcm.safe.jaldetro/", Order=0)]
        public ClosMngtSvcVO[] ClosMngtSvcVO;
        
        public retrieveClosMngtDtailBizTypeUbSvcByResponse() {
        }
        
        public retrieveClosMngtDtailBizTypeUbSvcByResponse(ClosMngtSvcVO[] ClosMngtSvcVO) {
            this.ClosMngtSvcVO = ClosMngtSvcVO;
        }
    }
}
