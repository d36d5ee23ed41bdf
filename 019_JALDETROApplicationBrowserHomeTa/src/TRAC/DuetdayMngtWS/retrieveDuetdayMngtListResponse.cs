namespace JALDETRO.ApplicationBrowser.HomeTab.TRAC.DuetdayMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDuetdayMngtListResponse", WrapperNamespace="http://ws.duetday.trac.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDuetdayMngtListResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DuetdayMngtObjVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.duetday.trac.bcm.safe.jaldetro/", Order=0)]
        public DuetdayMngtObjVO[] DuetdayMngtObjVO;
        
        public retrieveDuetdayMngtListResponse() {
        }
        
        public retrieveDuetdayMngtListResponse(DuetdayMngtObjVO[] DuetdayMngtObjVO) {
            this.DuetdayMngtObjVO = DuetdayMngtObjVO;
        }
    }
}
