namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDuetdayMngtList", WrapperNamespace="http://ws.duetday.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDuetdayMngtListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.duetday.trac.bcm.safe.jaldetro/", Order=0)]
        public DuetdayMngtObjListSchUbSchCondiVO DuetdayMngtObjListSchUbSchCondiVO;
        
        public retrieveDuetdayMngtListRequest() {
        }
        
        public retrieveDuetdayMngtListRequest(DuetdayMngtObjListSchUbSchCondiVO DuetdayMngtObjListSchUbSchCondiVO) {
            this.DuetdayMngtObjListSchUbSchCondiVO = DuetdayMngtObjListSchUbSchCondiVO;
        }
    }
}
