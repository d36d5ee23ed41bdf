namespace JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePsubTrAccepSubsList", WrapperNamespace="http://ws.fbondAccepSubs.dwsr.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePsubTrAccepSubsListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.fbondAccepSubs.dwsr.bsr.safe.jaldetro/", Order=0)]
        public PsubTrAccepSubsSchCondiVO PsubTrAccepSubsSchCondiVO;
        
        public retrievePsubTrAccepSubsListRequest() {
        }
        
        public retrievePsubTrAccepSubsListRequest(PsubTrAccepSubsSchCondiVO PsubTrAccepSubsSchCondiVO) {
            this.PsubTrAccepSubsSchCondiVO = PsubTrAccepSubsSchCondiVO;
        }
    }
}
