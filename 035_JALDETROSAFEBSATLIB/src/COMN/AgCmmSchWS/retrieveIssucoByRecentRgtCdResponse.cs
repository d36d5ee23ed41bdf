namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoByRecentRgtCdResponse", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssucoByRecentRgtCdResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IssucoByRgtStddtDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        public IssucoByRgtStddtDetailsVO[] IssucoByRgtStddtDetailsVO;
        
        public retrieveIssucoByRecentRgtCdResponse() {
        }
        
        public retrieveIssucoByRecentRgtCdResponse(IssucoByRgtStddtDetailsVO[] IssucoByRgtStddtDetailsVO) {
            this.IssucoByRgtStddtDetailsVO = IssucoByRgtStddtDetailsVO;
        }
    }
}
