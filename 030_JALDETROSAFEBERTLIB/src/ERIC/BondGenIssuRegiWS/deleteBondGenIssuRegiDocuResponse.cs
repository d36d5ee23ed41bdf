namespace JALDETRO.SAFE.BER.TLIB.ERIC.BondGenIssuRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteBondGenIssuRegiDocuResponse", WrapperNamespace="http://ws.bondGenIssuRegi.eric.ber.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteBondGenIssuRegiDocuResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bondGenIssuRegi.eric.ber.safe.jaldetro/", Order=0)]
        public DefaultVO DefaultVO;
        
        public deleteBondGenIssuRegiDocuResponse() {
        }
        
        public deleteBondGenIssuRegiDocuResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
}
