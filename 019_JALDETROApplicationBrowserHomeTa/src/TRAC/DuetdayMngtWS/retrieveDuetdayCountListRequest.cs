namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDuetdayCountList", WrapperNamespace="http://ws.duetday.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDuetdayCountListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.duetday.trac.bcm.safe.jaldetro/", Order=0)]
        public DuetdayCountListSchUbSchCondiVO DuetdayCountListSchUbSchCondiVO;
        
        public retrieveDuetdayCountListRequest() {
        }
        
        public retrieveDuetdayCountListRequest(DuetdayCountListSchUbSchCondiVO DuetdayCountListSchUbSchCondiVO) {
            this.DuetdayCountListSchUbSchCondiVO = DuetdayCountListSchUbSchCondiVO;
        }
    }
}
