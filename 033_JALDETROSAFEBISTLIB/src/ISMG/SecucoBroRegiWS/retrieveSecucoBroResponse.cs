namespace JALDETRO.SAFE.BIS.TLIB.ISMG.SecucoBroRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecucoBroResponse", WrapperNamespace="http://ws.custInfoRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSecucoBroResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SecucoBroInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.custInfoRegi.ismg.bis.safe.jaldetro/", Order=0)]
        public SecucoBroInfoVO[] SecucoBroInfoVO;
        
        public retrieveSecucoBroResponse() {
        }
        
        public retrieveSecucoBroResponse(SecucoBroInfoVO[] SecucoBroInfoVO) {
            this.SecucoBroInfoVO = SecucoBroInfoVO;
        }
    }
}
