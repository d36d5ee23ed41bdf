namespace JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePartiOrgSrchResponse", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePartiOrgSrchResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrsecPartiOrgSrchSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public FrsecPartiOrgSrchSchResultVO[] FrsecPartiOrgSrchSchResultVO;
        
        public retrievePartiOrgSrchResponse() {
        }
        
        public retrievePartiOrgSrchResponse(FrsecPartiOrgSrchSchResultVO[] FrsecPartiOrgSrchSchResultVO) {
            this.FrsecPartiOrgSrchSchResultVO = FrsecPartiOrgSrchSchResultVO;
        }
    }
}
