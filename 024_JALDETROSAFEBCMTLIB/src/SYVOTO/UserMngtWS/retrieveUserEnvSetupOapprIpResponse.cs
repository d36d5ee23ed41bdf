namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserEnvSetupOapprIpResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserEnvSetupOapprIpResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UserEnvSetupOapprIpUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserEnvSetupOapprIpUbSchResultVO[] UserEnvSetupOapprIpUbSchResultVO;
        
        public retrieveUserEnvSetupOapprIpResponse() {
        }
        
        public retrieveUserEnvSetupOapprIpResponse(UserEnvSetupOapprIpUbSchResultVO[] UserEnvSetupOapprIpUbSchResultVO) {
            this.UserEnvSetupOapprIpUbSchResultVO = UserEnvSetupOapprIpUbSchResultVO;
        }
    }
}
