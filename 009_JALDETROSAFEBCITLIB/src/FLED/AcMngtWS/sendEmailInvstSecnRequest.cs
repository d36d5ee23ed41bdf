namespace JALDETRO.SAFE.BCI.TLIB.FLED.AcMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="sendEmailInvstSecn", WrapperNamespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", IsWrapped=true)]
    public partial class sendEmailInvstSecnRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IssuAgAcopOpenListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.ofsFundSvc.fled.bci.safe.jaldetro/", Order=0)]
        public IssuAgAcopOpenListSchResultVO[] IssuAgAcopOpenListSchResultVO;
        
        public sendEmailInvstSecnRequest() {
        }
        
        public sendEmailInvstSecnRequest(IssuAgAcopOpenListSchResultVO[] IssuAgAcopOpenListSchResultVO) {
            this.IssuAgAcopOpenListSchResultVO = IssuAgAcopOpenListSchResultVO;
        }
    }
}
