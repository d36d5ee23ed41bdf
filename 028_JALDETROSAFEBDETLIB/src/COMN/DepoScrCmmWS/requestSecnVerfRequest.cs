namespace JALDETRO.SAFE.BDE.TLIB.COMN.DepoScrCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="requestSecnVerf", WrapperNamespace="http://ws.cmm.comn.bde.safe.jaldetro/", IsWrapped=true)]
    public partial class requestSecnVerfRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bde.safe.jaldetro/", Order=0)]
        public SecnVerfVO SecnVerfVO;
        
        public requestSecnVerfRequest() {
        }
        
        public requestSecnVerfRequest(SecnVerfVO SecnVerfVO) {
            this.SecnVerfVO = SecnVerfVO;
        }
    }
}
