namespace JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAgentJownChildInfoInputRgtr", WrapperNamespace="http://ws.cdRegissu.rgts.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAgentJownChildInfoInputRgtrRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdRegissu.rgts.bsr.safe.jaldetro/", Order=0)]
        public string String;
        
        public retrieveAgentJownChildInfoInputRgtrRequest() {
        }
        
        public retrieveAgentJownChildInfoInputRgtrRequest(string String) {
            this.String = String;
        }
    }
}
