namespace JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createBondGenIssuRegiSavedResponse", WrapperNamespace="http://ws.bondGenIssuRegi.eric.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class createBondGenIssuRegiSavedResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bondGenIssuRegi.eric.ber.safe.jaldetro/", Order=0)]
        public IssuRegiAskInfoSchVO IssuRegiAskInfoSchVO;
        
        public createBondGenIssuRegiSavedResponse() {
        }
        
        public createBondGenIssuRegiSavedResponse(IssuRegiAskInfoSchVO IssuRegiAskInfoSchVO) {
            this.IssuRegiAskInfoSchVO = IssuRegiAskInfoSchVO;
        }
    }
}
