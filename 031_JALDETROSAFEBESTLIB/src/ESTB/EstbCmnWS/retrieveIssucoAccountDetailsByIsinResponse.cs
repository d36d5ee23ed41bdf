namespace JALDETRO.SAFE.BES.TLIB.ESTB.EstbCmnWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoAccountDetailsByIsinResponse", WrapperNamespace="http://ws.estbCommon.estb.bes.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssucoAccountDetailsByIsinResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.estbCommon.estb.bes.safe.jaldetro/", Order=0)]
        public IssucoAccountDetailsVO IssucoAccountDetailsVO;
        
        public retrieveIssucoAccountDetailsByIsinResponse() {
        }
        
        public retrieveIssucoAccountDetailsByIsinResponse(IssucoAccountDetailsVO IssucoAccountDetailsVO) {
            this.IssucoAccountDetailsVO = IssucoAccountDetailsVO;
        }
    }
}
