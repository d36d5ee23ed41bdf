namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveUserSvcRoleListResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveUserSvcRoleListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UserSvcRoleVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public UserSvcRoleVO[] UserSvcRoleVO;
        
        public retrieveUserSvcRoleListResponse() {
        }
        
        public retrieveUserSvcRoleListResponse(UserSvcRoleVO[] UserSvcRoleVO) {
            this.UserSvcRoleVO = UserSvcRoleVO;
        }
    }
}
