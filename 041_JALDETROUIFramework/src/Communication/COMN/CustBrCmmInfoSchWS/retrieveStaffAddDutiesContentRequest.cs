namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffAddDutiesContent", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveStaffAddDutiesContentRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO;
        
        public retrieveStaffAddDutiesContentRequest() {
        }
        
        public retrieveStaffAddDutiesContentRequest(StaffListSchCondiUbCustBrVO StaffListSchCondiUbCustBrVO) {
            this.StaffListSchCondiUbCustBrVO = StaffListSchCondiUbCustBrVO;
        }
    }
}
