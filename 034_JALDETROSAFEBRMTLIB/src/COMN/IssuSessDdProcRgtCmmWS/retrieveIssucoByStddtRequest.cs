namespace JALDETRO.SAFE.BRM.TLIB.COMN.IssuSessDdProcRgtCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoByStddt", WrapperNamespace="http://ws.cmm.comn.brm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssucoByStddtRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.brm.safe.jaldetro/", Order=0)]
        public IssucoBySchDetailsVO IssucoBySchDetailsVO;
        
        public retrieveIssucoByStddtRequest() {
        }
        
        public retrieveIssucoByStddtRequest(IssucoBySchDetailsVO IssucoBySchDetailsVO) {
            this.IssucoBySchDetailsVO = IssucoBySchDetailsVO;
        }
    }
}
