namespace JALDETRO.UIFramework.Communication.COMN.CustBrCmmInfoSchWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveStaffAddDutiesContentResponse", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveStaffAddDutiesContentResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StaffAddDutiesContentSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public StaffAddDutiesContentSchResultVO[] StaffAddDutiesContentSchResultVO;
        
        public retrieveStaffAddDutiesContentResponse() {
        }
        
        public retrieveStaffAddDutiesContentResponse(StaffAddDutiesContentSchResultVO[] StaffAddDutiesContentSchResultVO) {
            this.StaffAddDutiesContentSchResultVO = StaffAddDutiesContentSchResultVO;
        }
    }
}
