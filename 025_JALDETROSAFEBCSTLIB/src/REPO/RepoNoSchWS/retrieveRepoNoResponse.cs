namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoNoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRepoNoResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRepoNoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RepoNoSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        public RepoNoSchResultVO[] RepoNoSchResultVO;
        
        public retrieveRepoNoResponse() {
        }
        
        public retrieveRepoNoResponse(RepoNoSchResultVO[] RepoNoSchResultVO) {
            this.RepoNoSchResultVO = RepoNoSchResultVO;
        }
    }
}
