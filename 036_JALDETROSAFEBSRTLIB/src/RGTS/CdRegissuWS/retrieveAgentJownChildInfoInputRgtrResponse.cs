namespace JALDETRO.SAFE.BSR.TLIB.RGTS.CdRegissuWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAgentJownChildInfoInputRgtrResponse", WrapperNamespace="http://ws.cdRegissu.rgts.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAgentJownChildInfoInputRgtrResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cdRegissu.rgts.bsr.safe.jaldetro/", Order=0)]
        public SecregRgtrVO SecregRgtrVO;
        
        public retrieveAgentJownChildInfoInputRgtrResponse() {
        }
        
        public retrieveAgentJownChildInfoInputRgtrResponse(SecregRgtrVO SecregRgtrVO) {
            this.SecregRgtrVO = SecregRgtrVO;
        }
    }
}
