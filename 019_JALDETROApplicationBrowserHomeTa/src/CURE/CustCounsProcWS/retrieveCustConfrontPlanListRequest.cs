namespace JALDETRO.ApplicationBrowser.HomeTab.CURE.CustCounsProcWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustConfrontPlanList", WrapperNamespace="http://ws.custRelConfront.cure.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustConfrontPlanListRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.custRelConfront.cure.bcm.safe.jaldetro/", Order=0)]
        public CustConfrontPlanVO CustConfrontPlanVO;
        
        public retrieveCustConfrontPlanListRequest() {
        }
        
        public retrieveCustConfrontPlanListRequest(CustConfrontPlanVO CustConfrontPlanVO) {
            this.CustConfrontPlanVO = CustConfrontPlanVO;
        }
    }
}
