namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDuetdayCountListResponse", WrapperNamespace="http://ws.duetday.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDuetdayCountListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DuetdayCountListSchUbSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.duetday.trac.bcm.safe.jaldetro/", Order=0)]
        public DuetdayCountListSchUbSchResultVO[] DuetdayCountListSchUbSchResultVO;
        
        public retrieveDuetdayCountListResponse() {
        }
        
        public retrieveDuetdayCountListResponse(DuetdayCountListSchUbSchResultVO[] DuetdayCountListSchUbSchResultVO) {
            this.DuetdayCountListSchUbSchResultVO = DuetdayCountListSchUbSchResultVO;
        }
    }
}
