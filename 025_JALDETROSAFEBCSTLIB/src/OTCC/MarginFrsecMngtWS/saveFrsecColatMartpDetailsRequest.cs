namespace JALDETRO.SAFE.BCS.TLIB.OTCC.MarginFrsecMngtWS
{
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveFrsecColatMartpDetails", WrapperNamespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", IsWrapped=true)]
    public partial class saveFrsecColatMartpDetailsRequest {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FrsecColatMartpMngtDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.marginStartMngt.otcc.bcs.safe.jaldetro/", Order=0)]
        public FrsecColatMartpMngtDetailsVO[] FrsecColatMartpMngtDetailsVO;
        
        public saveFrsecColatMartpDetailsRequest() {
        }
        
        public saveFrsecColatMartpDetailsRequest(FrsecColatMartpMngtDetailsVO[] FrsecColatMartpMngtDetailsVO) {
            this.FrsecColatMartpMngtDetailsVO = FrsecColatMartpMngtDetailsVO;
        }
    }
}
