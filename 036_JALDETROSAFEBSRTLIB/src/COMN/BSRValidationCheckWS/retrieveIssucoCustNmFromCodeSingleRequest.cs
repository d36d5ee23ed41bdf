namespace JALDETRO.SAFE.BSR.TLIB.COMN.BSRValidationCheckWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIssucoCustNmFromCodeSingle", WrapperNamespace="http://ws.cmm.comn.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveIssucoCustNmFromCodeSingleRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bsr.safe.jaldetro/", Order=0)]
        public IssucoReqVO IssucoReqVO;
        
        public retrieveIssucoCustNmFromCodeSingleRequest() {
        }
        
        public retrieveIssucoCustNmFromCodeSingleRequest(IssucoReqVO IssucoReqVO) {
            this.IssucoReqVO = IssucoReqVO;
        }
    }
}
