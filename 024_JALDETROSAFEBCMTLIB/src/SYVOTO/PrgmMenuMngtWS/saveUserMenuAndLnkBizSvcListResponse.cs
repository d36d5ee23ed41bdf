namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.PrgmMenuMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveUserMenuAndLnkBizSvcListResponse", WrapperNamespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveUserMenuAndLnkBizSvcListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UserMenuAndLnkBizSvcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.authMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserMenuAndLnkBizSvcVO[] UserMenuAndLnkBizSvcVO;
        
        public saveUserMenuAndLnkBizSvcListResponse() {
        }
        
        public saveUserMenuAndLnkBizSvcListResponse(UserMenuAndLnkBizSvcVO[] UserMenuAndLnkBizSvcVO) {
            this.UserMenuAndLnkBizSvcVO = UserMenuAndLnkBizSvcVO;
        }
    }
}
