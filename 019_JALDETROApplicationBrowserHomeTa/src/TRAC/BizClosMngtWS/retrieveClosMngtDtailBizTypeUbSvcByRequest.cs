namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveClosMngtDtailBizTypeUbSvcBy", WrapperNamespace="http://ws.bizClosMngt.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveClosMngtDtailBizTypeUbSvcByRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizClosMngt.trac.bcm.safe.jaldetro/", Order=0)]
        public ClosMngtSvcSchCondiVO ClosMngtSvcSchCondiVO;
        
        public retrieveClosMngtDtailBizTypeUbSvcByRequest() {
        }
        
        public retrieveClosMngtDtailBizTypeUbSvcByRequest(ClosMngtSvcSchCondiVO ClosMngtSvcSchCondiVO) {
            this.ClosMngtSvcSchCondiVO = ClosMngtSvcSchCondiVO;
        }
    }
}
