namespace JALDETRO.SAFE.BIM.TLIB.COMN.SetlCmmProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcnoValidationChkResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcnoValidationChkResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        public AcSchVO AcSchVO;
        
        public retrieveAcnoValidationChkResponse() {
        }
        
        public retrieveAcnoValidationChkResponse(AcSchVO AcSchVO) {
            this.AcSchVO = AcSchVO;
        }
    }
}
