namespace JALDETRO.SAFE.BCI.TLIB.FLED.FrgnCisecWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveFrgnCisecSecnSrchResponse", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveFrgnCisecSecnSrchResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrgnCisecSecnSrchSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public FrgnCisecSecnSrchSchResultVO[] FrgnCisecSecnSrchSchResultVO;
        
        public retrieveFrgnCisecSecnSrchResponse() {
        }
        
        public retrieveFrgnCisecSecnSrchResponse(FrgnCisecSecnSrchSchResultVO[] FrgnCisecSecnSrchSchResultVO) {
            this.FrgnCisecSecnSrchSchResultVO = FrgnCisecSecnSrchSchResultVO;
        }
    }
}
