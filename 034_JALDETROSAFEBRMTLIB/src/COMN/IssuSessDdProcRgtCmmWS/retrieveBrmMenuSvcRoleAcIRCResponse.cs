namespace JALDETRO.SAFE.BRM.TLIB.COMN.IssuSessDdProcRgtCmmWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBrmMenuSvcRoleAcIRCResponse", WrapperNamespace="http://ws.cmm.comn.brm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveBrmMenuSvcRoleAcIRCResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BrmMenuSvcRoleAcVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.brm.safe.jaldetro/", Order=0)]
        public BrmMenuSvcRoleAcVO[] BrmMenuSvcRoleAcVO;
        
        public retrieveBrmMenuSvcRoleAcIRCResponse() {
        }
        
        public retrieveBrmMenuSvcRoleAcIRCResponse(BrmMenuSvcRoleAcVO[] BrmMenuSvcRoleAcVO) {
            this.BrmMenuSvcRoleAcVO = BrmMenuSvcRoleAcVO;
        }
    }
}
