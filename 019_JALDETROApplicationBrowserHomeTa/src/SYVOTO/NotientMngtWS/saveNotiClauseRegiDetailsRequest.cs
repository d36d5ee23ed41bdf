namespace JALDETRO.ApplicationBrowser.HomeTab.SYVOTO.NotientMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveNotiClauseRegiDetails", WrapperNamespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveNotiClauseRegiDetailsRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", Order=0)]
        public NotiClauseInfoVO NotiClauseInfoVO;
        
        public saveNotiClauseRegiDetailsRequest() {
        }
        
        public saveNotiClauseRegiDetailsRequest(NotiClauseInfoVO NotiClauseInfoVO) {
            this.NotiClauseInfoVO = NotiClauseInfoVO;
        }
    }
}
