namespace JALDETRO.SAFE.BSA.TLIB.COMN.AgCmmSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoByRecentRgtDt", WrapperNamespace="http://ws.cmm.comn.bsa.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssucoByRecentRgtDtRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bsa.safe.jaldetro/", Order=0)]
        public IssucoByRgtStddtSchCondiVO IssucoByRgtStddtSchCondiVO;
        
        public retrieveIssucoByRecentRgtDtRequest() {
        }
        
        public retrieveIssucoByRecentRgtDtRequest(IssucoByRgtStddtSchCondiVO IssucoByRgtStddtSchCondiVO) {
            this.IssucoByRgtStddtSchCondiVO = IssucoByRgtStddtSchCondiVO;
        }
    }
}
