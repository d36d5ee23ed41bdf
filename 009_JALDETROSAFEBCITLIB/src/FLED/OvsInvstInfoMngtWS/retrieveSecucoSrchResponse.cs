namespace JALDETRO.SAFE.BCI.TLIB.FLED.OvsInvstInfoMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSecucoSrchResponse", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSecucoSrchResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrsecSecucoSrchSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public FrsecSecucoSrchSchResultVO[] FrsecSecucoSrchSchResultVO;
        
        public retrieveSecucoSrchResponse() {
        }
        
        public retrieveSecucoSrchResponse(FrsecSecucoSrchSchResultVO[] FrsecSecucoSrchSchResultVO) {
            this.FrsecSecucoSrchSchResultVO = FrsecSecucoSrchSchResultVO;
        }
    }
}
