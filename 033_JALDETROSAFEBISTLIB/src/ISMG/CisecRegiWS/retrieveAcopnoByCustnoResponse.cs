namespace JALDETRO.SAFE.BIS.TLIB.ISMG.CisecRegiWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcopnoByCustnoResponse", WrapperNamespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcopnoByCustnoResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AcopnoInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.secnRegi.ismg.bis.safe.jaldetro/", Order=0)]
        public AcopnoInfoVO[] AcopnoInfoVO;
        
        public retrieveAcopnoByCustnoResponse() {
        }
        
        public retrieveAcopnoByCustnoResponse(AcopnoInfoVO[] AcopnoInfoVO) {
            this.AcopnoInfoVO = AcopnoInfoVO;
        }
    }
}
