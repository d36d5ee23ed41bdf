namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssuAgAcopOpenAprvList", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssuAgAcopOpenAprvListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public IssuAgAcopOpenAprvListSchCondiVO IssuAgAcopOpenAprvListSchResultVO;
        
        public retrieveIssuAgAcopOpenAprvListRequest() {
        }
        
        public retrieveIssuAgAcopOpenAprvListRequest(IssuAgAcopOpenAprvListSchCondiVO IssuAgAcopOpenAprvListSchResultVO) {
            this.IssuAgAcopOpenAprvListSchResultVO = IssuAgAcopOpenAprvListSchResultVO;
        }
    }
}
