namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssuAgAcopOpenAprvListResponse", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssuAgAcopOpenAprvListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IssuAgAcopOpenAprvListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public IssuAgAcopOpenAprvListSchResultVO[] IssuAgAcopOpenAprvListSchResultVO;
        
        public retrieveIssuAgAcopOpenAprvListResponse() {
        }
        
        public retrieveIssuAgAcopOpenAprvListResponse(IssuAgAcopOpenAprvListSchResultVO[] IssuAgAcopOpenAprvListSchResultVO) {
            this.IssuAgAcopOpenAprvListSchResultVO = IssuAgAcopOpenAprvListSchResultVO;
        }
    }
}
