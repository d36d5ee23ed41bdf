namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbBondWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoRegiOrgAssiYnCfmResponse", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssucoRegiOrgAssiYnCfmResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public RegiOrgAssiYnCfmSchResultVO RegiOrgAssiYnCfmSchResultVO;
        
        public retrieveIssucoRegiOrgAssiYnCfmResponse() {
        }
        
        public retrieveIssucoRegiOrgAssiYnCfmResponse(RegiOrgAssiYnCfmSchResultVO RegiOrgAssiYnCfmSchResultVO) {
            this.RegiOrgAssiYnCfmSchResultVO = RegiOrgAssiYnCfmSchResultVO;
        }
    }
}
