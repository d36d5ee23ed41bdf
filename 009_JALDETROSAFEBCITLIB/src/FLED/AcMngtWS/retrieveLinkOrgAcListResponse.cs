namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveLinkOrgAcListResponse", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveLinkOrgAcListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LinkOrgAcListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public LinkOrgAcListSchResultVO[] LinkOrgAcListSchResultVO;
        
        public retrieveLinkOrgAcListResponse() {
        }
        
        public retrieveLinkOrgAcListResponse(LinkOrgAcListSchResultVO[] LinkOrgAcListSchResultVO) {
            this.LinkOrgAcListSchResultVO = LinkOrgAcListSchResultVO;
        }
    }
}
