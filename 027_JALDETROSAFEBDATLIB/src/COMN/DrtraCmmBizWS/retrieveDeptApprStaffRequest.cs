namespace JALDETRO.SAFE.BDA.TLIB.COMN.DrtraCmmBizWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDeptApprStaff", WrapperNamespace="http://ws.cmm.comn.bda.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDeptApprStaffRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bda.safe.jaldetro/", Order=0)]
        public DeptEmpSchCondiVO DeptEmpSchCondiVO;
        
        public retrieveDeptApprStaffRequest() {
        }
        
        public retrieveDeptApprStaffRequest(DeptEmpSchCondiVO DeptEmpSchCondiVO) {
            this.DeptEmpSchCondiVO = DeptEmpSchCondiVO;
        }
    }
}
