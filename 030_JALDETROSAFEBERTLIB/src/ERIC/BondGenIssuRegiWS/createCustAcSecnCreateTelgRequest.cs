namespace JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="createCustAcSecnCreateTelg", WrapperNamespace="http://ws.bondGenIssuRegi.eric.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class createCustAcSecnCreateTelgRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustAcRegiListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bondGenIssuRegi.eric.ber.safe.jaldetro/", Order=0)]
        public CustAcRegiListVO[] CustAcRegiListVO;
        
        public createCustAcSecnCreateTelgRequest() {
        }
        
        public createCustAcSecnCreateTelgRequest(CustAcRegiListVO[] CustAcRegiListVO) {
            this.CustAcRegiListVO = CustAcRegiListVO;
        }
    }
}
