namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMgrAuthRegiNewResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMgrAuthRegiNewResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UserAuthAskDetailVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserAuthAskDetailVO[] UserAuthAskDetailVO;
        
        public retrieveMgrAuthRegiNewResponse() {
        }
        
        public retrieveMgrAuthRegiNewResponse(UserAuthAskDetailVO[] UserAuthAskDetailVO) {
            this.UserAuthAskDetailVO = UserAuthAskDetailVO;
        }
    }
}
