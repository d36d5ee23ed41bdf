namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveNmbyRgtrResponse", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveNmbyRgtrResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FundCustNmSchResultVO_RES", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        public FundCustNmSchResultVO[] FundCustNmSchResultVO_RES;
        
        public retrieveNmbyRgtrResponse() {
        }
        
        public retrieveNmbyRgtrResponse(FundCustNmSchResultVO[] FundCustNmSchResultVO_RES) {
            this.FundCustNmSchResultVO_RES = FundCustNmSchResultVO_RES;
        }
    }
}
