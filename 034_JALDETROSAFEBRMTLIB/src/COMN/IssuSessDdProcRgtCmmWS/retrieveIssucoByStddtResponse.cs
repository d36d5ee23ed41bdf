namespace JALDETRO.SAFE.BRM.TLIB.COMN.IssuSessDdProcRgtCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoByStddtResponse", WrapperNamespace="http://ws.cmm.comn.brm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssucoByStddtResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IssucoBySchDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.brm.safe.jaldetro/", Order=0)]
        public IssucoBySchDetailsVO[] IssucoBySchDetailsVO;
        
        public retrieveIssucoByStddtResponse() {
        }
        
        public retrieveIssucoByStddtResponse(IssucoBySchDetailsVO[] IssucoBySchDetailsVO) {
            this.IssucoBySchDetailsVO = IssucoBySchDetailsVO;
        }
    }
}
