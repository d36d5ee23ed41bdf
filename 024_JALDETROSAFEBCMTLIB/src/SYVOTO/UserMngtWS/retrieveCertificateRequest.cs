namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCertificate", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCertificateRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserCertiAskUbSchCondiVO UserCertiAskUbSchCondiVO;
        
        public retrieveCertificateRequest() {
        }
        
        public retrieveCertificateRequest(UserCertiAskUbSchCondiVO UserCertiAskUbSchCondiVO) {
            this.UserCertiAskUbSchCondiVO = UserCertiAskUbSchCondiVO;
        }
    }
}
