namespace JALDETRO.SAFE.BCI.TLIB.FLED.CmmInfoWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePartiOrgResponse", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePartiOrgResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PartiOrgSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public PartiOrgSchResultVO[] PartiOrgSchResultVO;
        
        public retrievePartiOrgResponse() {
        }
        
        public retrievePartiOrgResponse(PartiOrgSchResultVO[] PartiOrgSchResultVO) {
            this.PartiOrgSchResultVO = PartiOrgSchResultVO;
        }
    }
}
