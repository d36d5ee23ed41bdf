namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCmmUbAcntbySvcRoleList", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCmmUbAcntbySvcRoleListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO;
        
        public retrieveCmmUbAcntbySvcRoleListRequest() {
        }
        
        public retrieveCmmUbAcntbySvcRoleListRequest(CmmUbAcntbySvcRoleListSchVO CmmUbAcntbySvcRoleListSchVO) {
            this.CmmUbAcntbySvcRoleListSchVO = CmmUbAcntbySvcRoleListSchVO;
        }
    }
}
