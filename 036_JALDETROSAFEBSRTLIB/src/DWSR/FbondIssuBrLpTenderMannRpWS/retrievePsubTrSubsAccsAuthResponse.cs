namespace JALDETRO.SAFE.BSR.TLIB.DWSR.FbondIssuBrLpTenderMannRpWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrievePsubTrSubsAccsAuthResponse", WrapperNamespace="http://ws.fbondAccepSubs.dwsr.bsr.safe.jaldetro/", IsWrapped=true)]
    public partial class retrievePsubTrSubsAccsAuthResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.fbondAccepSubs.dwsr.bsr.safe.jaldetro/", Order=0)]
        public PsubTrSubsAccsAuthSchResultVO PsubTrSubsAccsAuthSchResultVO;
        
        public retrievePsubTrSubsAccsAuthResponse() {
        }
        
        public retrievePsubTrSubsAccsAuthResponse(PsubTrSubsAccsAuthSchResultVO PsubTrSubsAccsAuthSchResultVO) {
            this.PsubTrSubsAccsAuthSchResultVO = PsubTrSubsAccsAuthSchResultVO;
        }
    }
}
