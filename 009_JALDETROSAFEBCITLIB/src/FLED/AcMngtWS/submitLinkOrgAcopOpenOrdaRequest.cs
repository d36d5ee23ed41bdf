namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="submitLinkOrgAcopOpenOrda", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class submitLinkOrgAcopOpenOrdaRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LinkOrgAcopOrdaInputInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public LinkOrgAcopOrdaInputInfoVO[] LinkOrgAcopOrdaInputInfoVO;
        
        public submitLinkOrgAcopOpenOrdaRequest() {
        }
        
        public submitLinkOrgAcopOpenOrdaRequest(LinkOrgAcopOrdaInputInfoVO[] LinkOrgAcopOrdaInputInfoVO) {
            this.LinkOrgAcopOrdaInputInfoVO = LinkOrgAcopOrdaInputInfoVO;
        }
    }
}
