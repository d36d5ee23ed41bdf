namespace JALDETRO.UIFramework.Communication.COMN.IndiInfoHandlLoggingWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="processDataDownLog", WrapperNamespace="http://ws.cmm.comn.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class processDataDownLogRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bcm.safe.jaldetro/", Order=0)]
        public IndiInfoHandlLoggingReqVO IndiInfoHandlLoggingReqVO;
        
        public processDataDownLogRequest() {
        }
        
        public processDataDownLogRequest(IndiInfoHandlLoggingReqVO IndiInfoHandlLoggingReqVO) {
            this.IndiInfoHandlLoggingReqVO = IndiInfoHandlLoggingReqVO;
        }
    }
}
