namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFundCustNm", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFundCustNmRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        public FundCustNmSchResultVO FundCustNmSchResultVO_REQ;
        
        public retrieveFundCustNmRequest() {
        }
        
        public retrieveFundCustNmRequest(FundCustNmSchResultVO FundCustNmSchResultVO_REQ) {
            this.FundCustNmSchResultVO_REQ = FundCustNmSchResultVO_REQ;
        }
    }
}
