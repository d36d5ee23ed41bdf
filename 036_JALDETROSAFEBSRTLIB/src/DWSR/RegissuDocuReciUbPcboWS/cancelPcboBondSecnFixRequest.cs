namespace JALDETRO.SAFE.BSR.TLIB.DWSR.RegissuDocuReciUbPcboWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelPcboBondSecnFix", WrapperNamespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class cancelPcboBondSecnFixRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.regissuDocuReci.dwsr.bsr.safe.jaldetro/", Order=0)]
        public PcboBondPstatAltCondiVO PcboBondPstatAltCondiVO;
        
        public cancelPcboBondSecnFixRequest() {
        }
        
        public cancelPcboBondSecnFixRequest(PcboBondPstatAltCondiVO PcboBondPstatAltCondiVO) {
            this.PcboBondPstatAltCondiVO = PcboBondPstatAltCondiVO;
        }
    }
}
