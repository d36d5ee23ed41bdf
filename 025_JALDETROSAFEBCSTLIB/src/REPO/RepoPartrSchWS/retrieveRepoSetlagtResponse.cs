namespace JALDETRO.SAFE.BCS.TLIB.REPO.RepoPartrSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveRepoSetlagtResponse", WrapperNamespace="http://ws.cmm.repo.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveRepoSetlagtResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RepoSetlagtResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.repo.bcs.safe.jaldetro/", Order=0)]
        public RepoSetlagtResultVO[] RepoSetlagtResultVO;
        
        public retrieveRepoSetlagtResponse() {
        }
        
        public retrieveRepoSetlagtResponse(RepoSetlagtResultVO[] RepoSetlagtResultVO) {
            this.RepoSetlagtResultVO = RepoSetlagtResultVO;
        }
    }
}
