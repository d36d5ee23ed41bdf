namespace JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="deleteCustConfrontPlan", WrapperNamespace="http://ws.custRelConfront.cure.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class deleteCustConfrontPlanRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.custRelConfront.cure.bcm.safe.jaldetro/", Order=0)]
        public NotientVO NotientVO;
        
        public deleteCustConfrontPlanRequest() {
        }
        
        public deleteCustConfrontPlanRequest(NotientVO NotientVO) {
            this.NotientVO = NotientVO;
        }
    }
}
