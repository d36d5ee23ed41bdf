namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoSecRlSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRepoSecnCdResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRepoSecnCdResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RepoSecnCdSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        public RepoSecnCdSchResultVO[] RepoSecnCdSchResultVO;
        
        public retrieveRepoSecnCdResponse() {
        }
        
        public retrieveRepoSecnCdResponse(RepoSecnCdSchResultVO[] RepoSecnCdSchResultVO) {
            this.RepoSecnCdSchResultVO = RepoSecnCdSchResultVO;
        }
    }
}
