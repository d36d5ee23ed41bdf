namespace JALDETRO.SAFE.BCM.TLIB.SYVOTO.UserMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveExistUserCustResponse", WrapperNamespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveExistUserCustResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.userMngt.syvoto.bcm.safe.jaldetro/", Order=0)]
        public UserRegiSsnoUbSchResultVO UserRegiSsnoUbSchResultVO;
        
        public retrieveExistUserCustResponse() {
        }
        
        public retrieveExistUserCustResponse(UserRegiSsnoUbSchResultVO UserRegiSsnoUbSchResultVO) {
            this.UserRegiSsnoUbSchResultVO = UserRegiSsnoUbSchResultVO;
        }
    }
}
