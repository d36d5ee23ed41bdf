namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.BizClosMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSvcRoleResponse", WrapperNamespace="http://ws.bizClosMngt.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSvcRoleResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SvcRoleVO_1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.bizClosMngt.trac.bcm.safe.jaldetro/", Order=0)]
        public SvcRoleVO_1[] SvcRoleVO_1;
        
        public retrieveSvcRoleResponse() {
        }
        
        public retrieveSvcRoleResponse(SvcRoleVO_1[] SvcRoleVO_1) {
            this.SvcRoleVO_1 = SvcRoleVO_1;
        }
    }
}
